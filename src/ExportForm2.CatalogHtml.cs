/*
 * Builds one HTML catalogue in htmlBuilder from the records listed in catalogEntries. For each
 * entry it reads that entry's semicolon-separated .ptr file under AppFolder\Katalogy and keeps the
 * lines whose key fields name that entry, after the sheet and price filters on the form. For each
 * kept record it looks up two images and takes a page template from Zenrilin.Html.HtmlRenderer:
 * the print page for the first record appended, and item cells for every later one. It fills the
 * template's tokens with localized Texts2 labels, image paths and sizing, a description built from
 * numbered fields for the record's category, and the whole record. After all entries it appends
 * the search script, fills its tokens, collapses repeated spaces and commas, and stores the final
 * length in columnCount; htmlBuilder, RecordLines[1] and RecordLines[2] are form state that it
 * overwrites.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Zenrilin
{
    public partial class ExportForm2 : CollectionForm
    {
        /// <summary>
        /// Metoda distributed - true je distribuovane reseni, false je Zenrilinsky by default
        /// </summary>
        private void BuildCatalogHtml(bool distributed)
        {
            // Empties the builder before anything is appended. The template choice for every
            // record depends on whether the builder is still empty, so leftover content from an
            // earlier call would make even the first record take the item-cell template.
            htmlBuilder.Remove(0, htmlBuilder.Length);
            string imageRoot = string.Empty;
            DirectoryInfo catalogDirectory = new DirectoryInfo(AppFolder + @"\Katalogy\");
            // One renderer serves the whole run. It supplies a fresh template string for every
            // record appended and, after the loop, the closing search script, each time with the
            // current embedFilterCheck state.
            Zenrilin.Html.HtmlRenderer renderer = new Zenrilin.Html.HtmlRenderer();
            // Starting state for the row alternation. The first kept record sets isOddRow to
            // false; the second sets it back to true and raises rowPairCount to 1; the third sets
            // it to false again. So rowPairCount counts completed pairs of kept records.
            bool isOddRow = true;
            int rowPairCount = 0;
            // Declared outside the loop, so the units persist between records. They are filled
            // below only while the units checkbox is set. Otherwise they stay empty and sizes and
            // weights are printed as bare numbers.
            string sizeUnit = string.Empty;
            string weightUnit = string.Empty;
            // Each catalog entry opens and scans its own file from the start. Two entries that
            // share FileName, CatalogName and ChapterName read the same file twice, and each pass
            // writes only the lines that carry its own item number.
            foreach (CatalogItem item in catalogEntries)
            {
                // The file name is the three entry names run together, plus .ptr. For FileName
                // "A", CatalogName "B" and ChapterName "C" it opens AppFolder\Katalogy\ABC.ptr. A
                // missing file makes the StreamReader constructor throw FileNotFoundException. The
                // reader is closed only after the whole file has been read.
                StreamReader reader = new StreamReader(AppFolder + @"\Katalogy\" + item.FileName + item.CatalogName + item.ChapterName + ".ptr");
                string line = "";
                // The scan does not stop at the first match. Every line is tested, and each line
                // matching the entry produces its own block, so a record stored twice is written
                // twice.
                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();
                    string[] fields = null;
                    // Fields are positional and counted from 0; field 0 holds the category code
                    // that selects a branch below. A line with fewer fields than an index read for
                    // it raises IndexOutOfRangeException, so each record line must hold every
                    // field its category's branch reads.
                    fields = line.Split(new char[1] { ';' });
                    bool skipLine = true;
                    // A line matches only when all four key fields agree with the entry. Field 4,
                    // parsed as an integer, must equal ItemNumber, and fields 1–3 must equal
                    // FileName, CatalogName and ChapterName exactly. Entry A/B/C/7 matches both
                    // "x;A;B;C;7;…" and "x;A;B;C;07;…" because the number is parsed. The parse
                    // runs first on every line, so a non-numeric or empty field 4 anywhere in the
                    // file throws FormatException.
                    if (item.ItemNumber == Convert.ToInt32(fields[4]) && item.FileName == fields[1] && item.CatalogName == fields[2] && item.ChapterName == fields[3]) { skipLine = false; }
                    if (skipLine == false)
                    {
                        // Lines of CoinsChapterCategory pass only when field 52 equals DigitOne or
                        // chkListyVse is checked. Every other category passes this gate
                        // unconditionally, and thanks to short-circuiting field 52 is read only
                        // for coin chapter lines.
                        if (fields[0] != CoinsChapterCategory || fields[52] == DigitOne || chkListyVse.Checked)
                        {

                            // Holds the raw price picked by the radio buttons. It drives the
                            // with-price and without-price filters first and is turned into the
                            // display suffix afterwards.
                            string priceText = string.Empty;
                            string conditionText = string.Empty;
                            // Purchase, current and selling prices come from fields 48, 39 and 40.
                            // SemicolonMarker is turned back into ';' because the line was split
                            // on ';', so a stored semicolon can only arrive as the marker. If none
                            // of the three radios is checked the price stays empty, and the
                            // only-with-price mode then drops every record it applies to.
                            if (rbPorizovaciCena.Checked) { priceText = Convert.ToString(fields[48]).Replace(SemicolonMarker, ";"); }
                            else if (rbAktualniCena.Checked) { priceText = Convert.ToString(fields[39]).Replace(SemicolonMarker, ";"); }
                            else if (rbProdejniCena.Checked) { priceText = Convert.ToString(fields[40]).Replace(SemicolonMarker, ";"); }

                            // The price filters apply to every category except recipes, the two
                            // subscriber kinds and the four trade categories. Those branches never
                            // append the price suffix: the trade branch lists its own three price
                            // levels, and the recipe and subscriber branches list no price at all.
                            if (fields[0] != RecipeCategory && fields[0] != Subscriber2Category && fields[0] != SubscriberCategory && fields[0] != CoinsMemoryTradeType && fields[0] != MedalsTradeCategory && fields[0] != BadgesTradeCategory && fields[0] != CommemorativesTradeType)
                            {
                                // Only-with-price mode: a record whose chosen price is empty is
                                // dropped.
                                if (rbJenSCenou.Checked)
                                {
                                    // continue moves on to the next line of the same file. The
                                    // dropped record changes neither the row alternation nor
                                    // RecordLines.
                                    if (string.IsNullOrEmpty(priceText)) { continue; }
                                }
                                else if (rbJenBezCeny.Checked)
                                {
                                    // Only-without-price mode: a record that has a price is
                                    // dropped the same way. With neither of these radios checked,
                                    // every record passes.
                                    if (!string.IsNullOrEmpty(priceText))
                                    {
                                        priceText = string.Empty;
                                        continue;
                                    }
                                }
                            }
                            // konec rozdeleni podle ceny
                            if (chkZobrazitMerneJednotky.Checked)
                            {
                                // Statues are measured in metres and kilograms; every other
                                // category uses millimetres and grams. Each unit text starts with
                                // a space, so a value of 25 is printed as "25" followed by a space
                                // and the unit.
                                if (fields[0] == StatueCategory)
                                {
                                    sizeUnit = " " + Texts2.Meters;
                                    weightUnit = " " + Texts2.Kilograms;
                                }
                                else
                                {
                                    sizeUnit = " " + Texts2.Millimeters;
                                    weightUnit = " " + Texts2.Grams;
                                }
                            }
                            // With prices shown, the suffix is ", " + the lower-cased Price label
                            // + ": " + the value, so a price of 150 gives ", <price>: 150". An
                            // empty price still gives ", <price>: " with nothing after it. Without
                            // the checkbox the suffix is empty, but the price filters above have
                            // already acted on the raw value.
                            if (chkZobrazitCeny.Checked) { priceText = ", " + Texts2.Price.ToLower() + ": " + priceText + ""; } //ceny vloz pokud je zaskrknuto zobrazit ceny
                            else { priceText = string.Empty; } //pokud neni, necha ceny prazdne
                            // Condition comes from field 47 and follows the price in most
                            // descriptions. The trade branch shows field 47 under the Remaining
                            // label instead and never uses this text.
                            if (chkZobrazitStavy.Checked) { conditionText = ", " + Texts2.Quality.ToLower() + ": " + Convert.ToString(fields[47]) + ""; }
                            else { conditionText = string.Empty; }
                            // Flips on every kept record, and rowPairCount grows on every second
                            // one. For example, after five kept records isOddRow is false and
                            // rowPairCount is 2.
                            if (isOddRow == true) { isOddRow = false; }
                            else { isOddRow = true; rowPairCount = rowPairCount + 1; }
                            // The distributed export takes images from under AppFolder. Otherwise
                            // ExtraNotes is the root, and the found paths are made relative to it
                            // further down.
                            if (distributed == true) { imageRoot = AppFolder; }
                            else { imageRoot = ExtraNotes; }
                            // Coin chapter records and all other records run the same image
                            // search. The result lands in RecordLines[1] for the first image and
                            // RecordLines[2] for the second, overwriting what the previous record
                            // left there.
                            if (fields[0] == CoinsChapterCategory)
                            {
                                // The first image name is field 1 + field 2 + field 3 + "_" +
                                // field 4 + "a", tried as .jpg, .bmp, .gif, .png and .tif in that
                                // order; the first file that exists wins. For fields A, B, C and 7
                                // the first candidate is <root>\Obrazky\ABC_7a.jpg. If none
                                // exists, RecordLines[1] becomes empty. The second image uses the
                                // suffix "b" and RecordLines[2] in the same way.
                                if (!IsFileMissing(imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "a.jpg")) { RecordLines[1] = imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "a.jpg"; }
                                else if (!IsFileMissing(imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "a.bmp")) { RecordLines[1] = imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "a.bmp"; }
                                else if (!IsFileMissing(imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "a.gif")) { RecordLines[1] = imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "a.gif"; }
                                else if (!IsFileMissing(imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "a.png")) { RecordLines[1] = imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "a.png"; }
                                else if (!IsFileMissing(imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "a.tif")) { RecordLines[1] = imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "a.tif"; }
                                else { RecordLines[1] = ""; }
                                //druhy obrazek
                                if (!IsFileMissing(imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "b.jpg")) { RecordLines[2] = imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "b.jpg"; }
                                else if (!IsFileMissing(imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "b.bmp")) { RecordLines[2] = imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "b.bmp"; }
                                else if (!IsFileMissing(imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "b.gif")) { RecordLines[2] = imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "b.gif"; }
                                else if (!IsFileMissing(imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "b.png")) { RecordLines[2] = imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "b.png"; }
                                else if (!IsFileMissing(imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "b.tif")) { RecordLines[2] = imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "b.tif"; }
                                else { RecordLines[2] = ""; }
                            }
                            else
                            {
                                // Same search for every other category. An item that has both
                                // ABC_7a.png and ABC_7a.jpg shows the .jpg, because .jpg is tried
                                // first.
                                if (!IsFileMissing(imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "a.jpg")) { RecordLines[1] = imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "a.jpg"; }
                                else if (!IsFileMissing(imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "a.bmp")) { RecordLines[1] = imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "a.bmp"; }
                                else if (!IsFileMissing(imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "a.gif")) { RecordLines[1] = imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "a.gif"; }
                                else if (!IsFileMissing(imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "a.png")) { RecordLines[1] = imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "a.png"; }
                                else if (!IsFileMissing(imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "a.tif")) { RecordLines[1] = imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "a.tif"; }
                                else { RecordLines[1] = ""; }
                                //druhy obrazek
                                if (!IsFileMissing(imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "b.jpg")) { RecordLines[2] = imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "b.jpg"; }
                                else if (!IsFileMissing(imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "b.bmp")) { RecordLines[2] = imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "b.bmp"; }
                                else if (!IsFileMissing(imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "b.gif")) { RecordLines[2] = imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "b.gif"; }
                                else if (!IsFileMissing(imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "b.png")) { RecordLines[2] = imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "b.png"; }
                                else if (!IsFileMissing(imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "b.tif")) { RecordLines[2] = imageRoot + @"\Obrazky\" + fields[1] + fields[2] + fields[3] + "_" + fields[4] + "b.tif"; }
                                else { RecordLines[2] = ""; }
                            }
                            // For the non-distributed export, the root plus a backslash is cut out
                            // of both paths. <ExtraNotes>\Obrazky\ABC_7a.jpg becomes
                            // Obrazky\ABC_7a.jpg, and an empty path stays empty.
                            if (distributed == false)
                            {
                                RecordLines[1] = RecordLines[1].Replace(imageRoot + "\\", "");
                                // @"\" and "\\" are the same one-character string, so both images
                                // lose exactly the same prefix.
                                RecordLines[2] = RecordLines[2].Replace(imageRoot + @"\", "");
                            }
                            // Limits written into the template when the image size tokens are
                            // filled: 133 goes with WIDTH and 98 with HEIGHT.
                            string maxWidth = "133";
                            string maxHeight = "98";
                            // Reset for every record so no prefix carries over. Most branches set
                            // it only when chkZobrazitTyp is checked, and it always leads the
                            // description.
                            string typeLabel = "";
                            // Coin-like categories share one layout. CoinsMemoryType alone adds
                            // the occasion from field 30.
                            if (fields[0] == CoinsChapterCategory || fields[0] == CoinsCategory || fields[0] == CoinsMemoryType)
                            {
                                string page = string.Empty;
                                string diameterText = string.Empty;
                                string weightText = string.Empty;
                                string yearText = string.Empty;
                                // The builder is empty only until the first append of this call.
                                // So the first record rendered, in whatever branch, takes
                                // BuildPrintPage's template and every later one takes
                                // BuildItemCells'. Every branch below makes the same choice.
                                if (string.IsNullOrEmpty(htmlBuilder.ToString()))
                                {
                                    page = renderer.BuildPrintPage(embedFilterCheck.Checked);
                                }
                                else
                                {
                                    page = renderer.BuildItemCells(embedFilterCheck.Checked);
                                }
                                // With sizes shown in lists, diameter comes from field 11 and
                                // weight from field 12, each followed by the unit chosen earlier.
                                // Without the checkbox both stay empty and simply drop out of the
                                // text.
                                if (chkZobrazitVelicinyVSeznamech.Checked)
                                {
                                    // For example, field 11 "25" with millimetre units gives ", ø
                                    // 25 " followed by the Millimeters text.
                                    diameterText = ", ø " + Convert.ToString(fields[11]) + sizeUnit;
                                    weightText = ", " + Texts2.Weight.ToLower() + ": " + Convert.ToString(fields[12]) + weightUnit;
                                }
                                // Only memory coins get the occasion. It sits right after the
                                // denomination in the description.
                                if (fields[0] == CoinsMemoryType)
                                {
                                    yearText = ", " + Texts2.Occasion.ToLower() + ": " + Convert.ToString(fields[30]);
                                }
                                // This and the next two replacements put the localized texts for
                                // "all filled fields must match", search, and "search needs
                                // JavaScript" into the template. Each record gets a fresh template
                                // copy, so the replacement is repeated for every one.
                                page = page.Replace("@dheruifksdhfdjkfhdgfgfzejks", Texts2.AllFilledFieldsMustMatch);
                                page = page.Replace("@jkfsheruifksdhfsdfjkshdfhks", Texts2.Search);
                                page = page.Replace("@dsgfuikashfgdfkjhsdgfgzzejsf", Texts2.SearchRequiresJavascript);
                                // Backslashes become forward slashes for the HTML, so
                                // Obrazky\ABC_7a.jpg becomes Obrazky/ABC_7a.jpg. When no image was
                                // found, the token is replaced by an empty string.
                                page = page.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
                                page = page.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
                                // IsImageSuitable chooses which dimension is limited: true writes
                                // HEIGHT with 98, false writes WIDTH with 133. It is called even
                                // when no image was found and the path is empty, and its answer
                                // still fills both tokens.
                                if (IsImageSuitable(RecordLines[1]) == true)
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", maxWidth);
                                }
                                // The second image is sized on its own, so one image can be
                                // height-limited while the other is width-limited.
                                if (IsImageSuitable(RecordLines[2]) == true)
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxWidth);
                                }
                                // The Coin prefix is written as the label plus ": ", not
                                // lower-cased, unlike the field labels that follow.
                                if (chkZobrazitTyp.Checked) { typeLabel = Texts2.Coin + @": "; }
                                // Coin description order: denomination (field 7), the occasion for
                                // memory coins, material (field 10), diameter and weight if
                                // enabled, year (field 20), then the price and condition suffixes.
                                // For fields 7 "10", 10 "Ag" and 20 "1925" without sizes, it reads
                                // "<denomination>: 10, <material>: Ag, <year>: 1925" plus the
                                // suffixes. It passes through FormatExportText with 0 and false
                                // before filling the token.
                                page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", FormatExportText(typeLabel + Texts2.Denomination.ToLower() + ": " + Convert.ToString(fields[7]) + yearText + ", " + Texts2.Material.ToLower() + ": " + Convert.ToString(fields[10]) + diameterText + weightText + ", " + Texts2.Year.ToLower() + ": " + Convert.ToString(fields[20]) + priceText + conditionText, 0, false));
                                // The @CelyRadek token receives JoinCatalogFields applied to the
                                // full field array, passed through FormatExportText the same way.
                                // So besides the chosen description, the page also holds that
                                // joined form of the record.
                                page = page.Replace("@CelyRadek", FormatExportText(JoinCatalogFields(fields), 0, false));
                                // After this append the builder is no longer empty, so every later
                                // record in this call gets the item-cell template.
                                htmlBuilder.AppendLine(page);
                            }
                            else if (fields[0] == CoinsMemoryTradeType || fields[0] == MedalsTradeCategory || fields[0] == BadgesTradeCategory || fields[0] == CommemorativesTradeType)
                            {
                                string page = string.Empty;
                                string sizeText = string.Empty;
                                string weightText = string.Empty;
                                string materialLabel = string.Empty;
                                string nameLabel = string.Empty;
                                string sizePrefix = string.Empty;
                                string mintLabel = string.Empty;
                                string yearLabel = string.Empty;
                                string issuerLabel = string.Empty;
                                // A trade record can be the first one written, in which case it
                                // gets the print-page template like any other branch.
                                if (string.IsNullOrEmpty(htmlBuilder.ToString()))
                                {
                                    page = renderer.BuildPrintPage(embedFilterCheck.Checked);
                                }
                                else
                                {
                                    page = renderer.BuildItemCells(embedFilterCheck.Checked);
                                }
                                // For trade goods the size prefix depends on the shape: memory
                                // coins and medals use "ø " for a diameter, while badges and
                                // decorations use the lower-cased Size label.
                                if (chkZobrazitVelicinyVSeznamech.Checked)
                                {
                                    if (fields[0] == CoinsMemoryTradeType || fields[0] == MedalsTradeCategory) { sizePrefix = "ø "; }
                                    else { sizePrefix = Texts2.Size.ToLower() + ": "; }
                                    // Memory coins, medals and decorations show field 11 alone.
                                    // Badges show field 11 "x" field 13, so 30 and 20 become
                                    // "30x20" followed by the size unit.
                                    if (fields[0] == CoinsMemoryTradeType || fields[0] == MedalsTradeCategory || fields[0] == CommemorativesTradeType) { sizeText = ", " + sizePrefix + Convert.ToString(fields[11]) + sizeUnit; }
                                    else { sizeText = ", " + sizePrefix + Convert.ToString(fields[11]) + "x" + Convert.ToString(fields[13]) + sizeUnit; }
                                    weightText = ", " + Texts2.Weight.ToLower() + ": " + Convert.ToString(fields[12]) + weightUnit;
                                }
                                // The label variables are tied to fixed fields in the description
                                // below: nameLabel precedes field 7, yearLabel field 30 or 8,
                                // materialLabel field 20, issuerLabel field 23 and mintLabel field
                                // 21. Each trade kind only changes the wording. Memory coins read
                                // occasion, year, denomination, mint and mintage.
                                if (fields[0] == CoinsMemoryTradeType)
                                {
                                    yearLabel = Texts2.Occasion.ToLower() + ": ";
                                    materialLabel = Texts2.Year.ToLower() + ": ";
                                    nameLabel = Texts2.Denomination.ToLower() + ": ";
                                    issuerLabel = Texts2.Mint.ToLower() + ": ";
                                    mintLabel = Texts2.Mintage.ToLower() + ": ";
                                }
                                else if (fields[0] == MedalsTradeCategory)
                                {
                                    // Medals use occasion, year number, type, minted and mintage
                                    // for the same fields.
                                    yearLabel = Texts2.Occasion.ToLower() + ": ";
                                    materialLabel = Texts2.YearNumber.ToLower() + ": ";
                                    nameLabel = Texts2.Type.ToLower() + ": ";
                                    issuerLabel = Texts2.Minted.ToLower() + ": ";
                                    mintLabel = Texts2.Mintage.ToLower() + ": ";
                                }
                                else if (fields[0] == BadgesTradeCategory || fields[0] == CommemorativesTradeType)
                                {
                                    // Badges and decorations share one set: type, year number,
                                    // description, manufacturer and produced pieces.
                                    yearLabel = Texts2.Type.ToLower() + ": ";
                                    materialLabel = Texts2.YearNumber.ToLower() + ": ";
                                    nameLabel = Texts2.Description.ToLower() + ": ";
                                    issuerLabel = Texts2.Manufacturer.ToLower() + ": ";
                                    mintLabel = Texts2.ProducedPieces.ToLower() + ": ";
                                }
                                page = page.Replace("@dheruifksdhfdjkfhdgfgfzejks", Texts2.AllFilledFieldsMustMatch);
                                page = page.Replace("@jkfsheruifksdhfsdfjkshdfhks", Texts2.Search);
                                page = page.Replace("@dsgfuikashfgdfkjhsdgfgzzejsf", Texts2.SearchRequiresJavascript);
                                page = page.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
                                page = page.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
                                if (IsImageSuitable(RecordLines[1]) == true)
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", maxWidth);
                                }
                                if (IsImageSuitable(RecordLines[2]) == true)
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxWidth);
                                }
                                // Each trade kind has its own business prefix, written only when
                                // the type checkbox is set.
                                if (chkZobrazitTyp.Checked)
                                {
                                    if (fields[0] == CoinsMemoryTradeType) { typeLabel = Texts2.BusinessCommemorativeCoin + ": "; }
                                    else if (fields[0] == MedalsTradeCategory) { typeLabel = Texts2.BusinessMedal + ": "; }
                                    else if (fields[0] == BadgesTradeCategory) { typeLabel = Texts2.BusinessBadge + ": "; }
                                    else if (fields[0] == CommemorativesTradeType) { typeLabel = Texts2.BusinessDecorations + ": "; }
                                }
                                // Memory coins and medals take this value from field 30, badges
                                // and decorations from field 8. The leading ", " is added here so
                                // it can follow field 7 directly.
                                if (fields[0] == CoinsMemoryTradeType || fields[0] == MedalsTradeCategory) { yearLabel = ", " + yearLabel + Convert.ToString(fields[30]); }
                                else { yearLabel = ", " + yearLabel + Convert.ToString(fields[8]); }
                                // The trade description ignores the price and condition suffixes.
                                // After the core fields it lists field 47 under Remaining, then
                                // three prices: standard (field 26), advantageous (field 27) and
                                // wholesale (field 28). The wholesale label has its spaces removed
                                // before lower-casing. With 100, 90 and 80 it ends "<standard>
                                // <price>: 100, <advantageous> <price>: 90, <wholesale> <price>:
                                // 80".
                                page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", FormatExportText(typeLabel + nameLabel + Convert.ToString(fields[7]) + yearLabel + ", " + Texts2.Material.ToLower() + ": " + Convert.ToString(fields[10]) + sizeText + weightText + ", " + materialLabel + Convert.ToString(fields[20]) + ", " + issuerLabel + Convert.ToString(fields[23]) + ", " + mintLabel + Convert.ToString(fields[21]) + ", " + Texts2.Remaining.ToLower() + ": " + Convert.ToString(fields[47]) + ", " + Texts2.StandardPriceLevel.ToLower() + " " + Texts2.Price.ToLower() + ": " + Convert.ToString(fields[26]) + ", " + Texts2.AdvantageousPriceLevel.ToLower() + " " + Texts2.Price.ToLower() + ": " + Convert.ToString(fields[27]) + ", " + Texts2.WholesalePriceLevel.Replace(" ", "").ToLower() + " " + Texts2.Price.ToLower() + ": " + Convert.ToString(fields[28]), 0, false));
                                // The full record goes into the page exactly as in the other
                                // branches, so the trade layout differs only in its description.
                                page = page.Replace("@CelyRadek", FormatExportText(JoinCatalogFields(fields), 0, false));
                                htmlBuilder.AppendLine(page);
                            }
                            else if (fields[0] == CoinsMediumCategory || fields[0] == CoinsCirculationCategory)
                            {
                                string page = string.Empty;
                                string diameterText = string.Empty;
                                string weightText = string.Empty;
                                string valueLabel = string.Empty;
                                if (string.IsNullOrEmpty(htmlBuilder.ToString()))
                                {
                                    page = renderer.BuildPrintPage(embedFilterCheck.Checked);
                                }
                                else
                                {
                                    page = renderer.BuildItemCells(embedFilterCheck.Checked);
                                }
                                // Medium and circulation coins offer the same diameter (field 11)
                                // and weight (field 12) option as the general coins.
                                if (chkZobrazitVelicinyVSeznamech.Checked)
                                {
                                    diameterText = ", ø " + Convert.ToString(fields[11]) + sizeUnit;
                                    weightText = ", " + Texts2.Weight.ToLower() + ": " + Convert.ToString(fields[12]) + weightUnit;
                                }
                                // Medium coins label field 9 as the country, circulation coins as
                                // the provenance; field 9 itself is the same position in both.
                                if (fields[0] == CoinsMediumCategory) { valueLabel = Texts2.Country.ToLower(); }
                                //jinak je to CoinsCirculationCategory
                                else { valueLabel = Texts2.Provenance.ToLower(); }
                                page = page.Replace("@dheruifksdhfdjkfhdgfgfzejks", Texts2.AllFilledFieldsMustMatch);
                                page = page.Replace("@jkfsheruifksdhfsdfjkshdfhks", Texts2.Search);
                                page = page.Replace("@dsgfuikashfgdfkjhsdgfgzzejsf", Texts2.SearchRequiresJavascript);
                                page = page.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
                                page = page.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
                                if (IsImageSuitable(RecordLines[1]) == true)
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", maxWidth);
                                }
                                if (IsImageSuitable(RecordLines[2]) == true)
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxWidth);
                                }
                                // The shared Coin prefix is used, so with the type checkbox these
                                // coins read the same at the start as the general coin layout.
                                if (chkZobrazitTyp.Checked) { typeLabel = Texts2.Coin + @": "; }
                                // The description starts with field 9 under the country or
                                // provenance label. It goes on with monarch (field 14), reign
                                // (field 8), denomination (field 7), material (field 10), the
                                // optional sizes and year of issue (field 20), then the price and
                                // condition suffixes.
                                page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", FormatExportText(typeLabel + valueLabel + ": " + Convert.ToString(fields[9]) + ", " + Texts2.Monarch.ToLower() + ": " + Convert.ToString(fields[14]) + ", " + Texts2.Reign.ToLower() + ": " + Convert.ToString(fields[8]) + ", " + Texts2.Denomination.ToLower() + ": " + Convert.ToString(fields[7]) + ", " + Texts2.Material.ToLower() + ": " + Convert.ToString(fields[10]) + diameterText + weightText + ", " + Texts2.YearOfIssue.ToLower() + ": " + Convert.ToString(fields[20]) + priceText + conditionText, 0, false));
                                page = page.Replace("@CelyRadek", FormatExportText(JoinCatalogFields(fields), 0, false));
                                htmlBuilder.AppendLine(page);
                            }
                            else if (fields[0] == UniversalCategory)
                            {
                                string page = string.Empty;
                                string extraFirst = string.Empty;
                                string extraSecond = string.Empty;
                                string extraThird = string.Empty;
                                // Universal records are appended even when no settings line
                                // describes them. In that case only the common tokens, the images
                                // and the full-record token are filled by this branch.
                                if (string.IsNullOrEmpty(htmlBuilder.ToString()))
                                {
                                    page = renderer.BuildPrintPage(embedFilterCheck.Checked);
                                }
                                else
                                {
                                    page = renderer.BuildItemCells(embedFilterCheck.Checked);
                                }
                                page = page.Replace("@dheruifksdhfdjkfhdgfgfzejks", Texts2.AllFilledFieldsMustMatch);
                                page = page.Replace("@jkfsheruifksdhfsdfjkshdfhks", Texts2.Search);
                                page = page.Replace("@dsgfuikashfgdfkjhsdgfgzzejsf", Texts2.SearchRequiresJavascript);
                                page = page.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
                                page = page.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
                                if (IsImageSuitable(RecordLines[1]) == true)
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", maxWidth);
                                }
                                if (IsImageSuitable(RecordLines[2]) == true)
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxWidth);
                                }
                                // All labels for universal records come from the settings file,
                                // which is reopened and read again for every universal record.
                                // Without the file the description token is not filled here.
                                if (!IsFileMissing(AppFolder + @"\\Nastaveni\\NastaveniUniverzalniA.ptr"))
                                {
                                    StreamReader settingsReader = new StreamReader(AppFolder + @"\\Nastaveni\\NastaveniUniverzalniA.ptr");
                                    string settingsLine = "";
                                    string[] settingFields = null;
                                    // Every settings line is scanned, not just up to the first
                                    // match; empty lines are skipped before splitting.
                                    while (!settingsReader.EndOfStream)
                                    {
                                        settingsLine = settingsReader.ReadLine();
                                        if (!string.IsNullOrEmpty(settingsLine))
                                        {
                                            // Settings line layout, going by its use below: column
                                            // 0 is the type label, column 1 the key, columns 2–7
                                            // label fields 7–12, columns 8–10 label the optional
                                            // fields 13–15, and column 22 decides how many of
                                            // those optional pairs apply.
                                            settingFields = settingsLine.Split(new char[1] { ';' });
                                            // The key in column 1 is lower-cased before comparing,
                                            // but field 21 is compared as stored. So a record
                                            // whose field 21 holds "cards" matches a settings key
                                            // "Cards", while "Cards" in the record matches no key.
                                            if (settingFields[1].ToString().ToLower() == fields[21].ToString())
                                            {
                                                // The matched line supplies the type prefix instead
                                                // of a Texts2 label, again only under the type
                                                // checkbox.
                                                if (chkZobrazitTyp.Checked) { typeLabel = settingFields[0].ToString() + ": "; }
                                                // Column 22 set to "8" adds one optional pair
                                                // (column 8 label with field 13), "9" adds two
                                                // (adding column 9 with field 14), and "10" adds
                                                // three (adding column 10 with field 15). Any other
                                                // value adds none. With "9" the description gains
                                                // the first two extras.
                                                if (settingFields[22].ToString() == "8" || settingFields[22].ToString() == "9" || settingFields[22].ToString() == "10")
                                                {
                                                    extraFirst = ", " + settingFields[8].ToString().ToLower() + ": " + Convert.ToString(fields[13]) + "";
                                                }
                                                if (settingFields[22].ToString() == "9" || settingFields[22].ToString() == "10")
                                                {
                                                    extraSecond = ", " + settingFields[9].ToString().ToLower() + ": " + Convert.ToString(fields[14]) + "";
                                                }
                                                if (settingFields[22].ToString() == "10")
                                                {
                                                    extraThird = ", " + settingFields[10].ToString().ToLower() + ": " + Convert.ToString(fields[15]) + "";
                                                }
                                                // Six label/value pairs for fields 7–12, the
                                                // optional extras, then price and condition. Only
                                                // the first matching line fills the token. Later
                                                // matches still overwrite the prefix and extras, but
                                                // by then the token is gone, so the replacement
                                                // changes nothing.
                                                page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", FormatExportText(typeLabel + settingFields[2].ToString().ToLower() + ": " + Convert.ToString(fields[7]) + ", " + settingFields[3].ToString().ToLower() + ": " + Convert.ToString(fields[8]) + ", " + settingFields[4].ToString().ToLower() + ": " + Convert.ToString(fields[9]) + ", " + settingFields[5].ToString().ToLower() + ": " + Convert.ToString(fields[10]) + ", " + settingFields[6].ToString().ToLower() + ": " + Convert.ToString(fields[11]) + ", " + settingFields[7].ToString().ToLower() + ": " + Convert.ToString(fields[12]) + extraFirst + extraSecond + extraThird + priceText + conditionText, 0, false));
                                            }
                                        }
                                    }
                                    // Closed after the full scan; the next universal record opens
                                    // the file again.
                                    settingsReader.Close();
                                }
                                // Filled whether or not a settings line matched, so every
                                // universal record keeps its full-record text.
                                page = page.Replace("@CelyRadek", FormatExportText(JoinCatalogFields(fields), 0, false));
                                htmlBuilder.AppendLine(page);
                            }
                            else if (fields[0] == PostcardsCategory || fields[0] == PostcardsBCategory)
                            {
                                string page = string.Empty;
                                string sizeText = string.Empty;
                                if (string.IsNullOrEmpty(htmlBuilder.ToString()))
                                {
                                    page = renderer.BuildPrintPage(embedFilterCheck.Checked);
                                }
                                else
                                {
                                    page = renderer.BuildItemCells(embedFilterCheck.Checked);
                                }
                                // Postcards offer only the size from field 11, with no weight,
                                // even when the sizes checkbox is set.
                                if (chkZobrazitVelicinyVSeznamech.Checked)
                                {
                                    sizeText = ", " + Texts2.Size.ToLower() + ": " + Convert.ToString(fields[11]) + sizeUnit;
                                }
                                page = page.Replace("@dheruifksdhfdjkfhdgfgfzejks", Texts2.AllFilledFieldsMustMatch);
                                page = page.Replace("@jkfsheruifksdhfsdfjkshdfhks", Texts2.Search);
                                page = page.Replace("@dsgfuikashfgdfkjhsdgfgzzejsf", Texts2.SearchRequiresJavascript);
                                page = page.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
                                page = page.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
                                if (IsImageSuitable(RecordLines[1]) == true)
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", maxWidth);
                                }
                                if (IsImageSuitable(RecordLines[2]) == true)
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxWidth);
                                }
                                // With the type checkbox the description opens with the Postcard
                                // label.
                                if (chkZobrazitTyp.Checked) { typeLabel = Texts2.Postcard + ": "; }
                                string backText = string.Empty;
                                string frontText = string.Empty;
                                // The two flags show only when their field equals DigitOne: field
                                // 31 adds the sent-by-post text and field 32 the written-on-back
                                // text.
                                if (Convert.ToString(fields[31]) == DigitOne) { frontText = Texts2.SentByPost.ToLower(); }
                                if (Convert.ToString(fields[32]) == DigitOne) { backText = Texts2.WrittenOnBack.ToLower(); }
                                // Description, theme (field 9), material (field 10), size, format
                                // (field 12), dating (field 20), then both flags, each with a
                                // fixed ", " before it even when empty. If only field 31 is set,
                                // the end reads "<sent>, , <price>…", which the comma cleanup at
                                // the end of the method can reduce to "<sent>, <price>…".
                                page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", FormatExportText(typeLabel + Texts2.Description.ToLower() + ": " + Convert.ToString(fields[7]) + ", " + Texts2.Theme.ToLower() + ": " + Convert.ToString(fields[9]) + ", " + Texts2.Material.ToLower() + ": " + Convert.ToString(fields[10]) + sizeText + ", " + Texts2.Format.ToLower() + ": " + Convert.ToString(fields[12]) + ", " + Texts2.Dating.ToLower() + ": " + Convert.ToString(fields[20]) + ", " + frontText + ", " + backText + priceText + conditionText, 0, false));
                                page = page.Replace("@CelyRadek", FormatExportText(JoinCatalogFields(fields), 0, false));
                                htmlBuilder.AppendLine(page);
                            }
                            else if (fields[0] == MedalsCategory || fields[0] == TokensCategory || fields[0] == PlaquesCategory)
                            {
                                string page = string.Empty;
                                string diameterText = string.Empty;
                                string weightText = string.Empty;
                                if (string.IsNullOrEmpty(htmlBuilder.ToString()))
                                {
                                    page = renderer.BuildPrintPage(embedFilterCheck.Checked);
                                }
                                else
                                {
                                    page = renderer.BuildItemCells(embedFilterCheck.Checked);
                                }
                                // Medals, tokens and plaques share the diameter (field 11) and
                                // weight (field 12) option.
                                if (chkZobrazitVelicinyVSeznamech.Checked)
                                {
                                    diameterText = ", ø " + Convert.ToString(fields[11]) + sizeUnit;
                                    weightText = ", " + Texts2.Weight.ToLower() + ": " + Convert.ToString(fields[12]) + weightUnit;
                                }
                                page = page.Replace("@dheruifksdhfdjkfhdgfgfzejks", Texts2.AllFilledFieldsMustMatch);
                                page = page.Replace("@jkfsheruifksdhfsdfjkshdfhks", Texts2.Search);
                                page = page.Replace("@dsgfuikashfgdfkjhsdgfgzzejsf", Texts2.SearchRequiresJavascript);
                                page = page.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
                                page = page.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
                                if (IsImageSuitable(RecordLines[1]) == true)
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", maxWidth);
                                }
                                if (IsImageSuitable(RecordLines[2]) == true)
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxWidth);
                                }
                                // Field 0 holds one code, so at most one of the three prefixes is
                                // chosen even though the tests are separate ifs.
                                if (chkZobrazitTyp.Checked)
                                {
                                    if (fields[0] == MedalsCategory) { typeLabel = Texts2.Medal + ": "; }
                                    if (fields[0] == TokensCategory) { typeLabel = Texts2.Token + ": "; }
                                    if (fields[0] == PlaquesCategory) { typeLabel = Texts2.Plaque + ": "; }
                                }
                                // Occasion (field 7), minting type (field 8), material (field 10),
                                // optional diameter and weight, year number (field 20), then price
                                // and condition.
                                page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", FormatExportText(typeLabel + Texts2.Occasion.ToLower() + ": " + Convert.ToString(fields[7]) + ", " + Texts2.MintingType.ToLower() + ": " + Convert.ToString(fields[8]) + ", " + Texts2.Material.ToLower() + ": " + Convert.ToString(fields[10]) + diameterText + weightText + ", " + Texts2.YearNumber.ToLower() + ": " + Convert.ToString(fields[20]) + priceText + conditionText, 0, false));
                                page = page.Replace("@CelyRadek", FormatExportText(JoinCatalogFields(fields), 0, false));
                                htmlBuilder.AppendLine(page);
                            }
                            else if (fields[0] == UtilityStampCategory || fields[0] == EmergencyCoinsCategory || fields[0] == StampAlbumCategory)
                            {
                                string page = string.Empty;
                                string diameterText = string.Empty;
                                string weightText = string.Empty;
                                // These three money-like categories share one layout and differ
                                // only in the labels chosen under the type checkbox.
                                if (string.IsNullOrEmpty(htmlBuilder.ToString()))
                                {
                                    page = renderer.BuildPrintPage(embedFilterCheck.Checked);
                                }
                                else
                                {
                                    page = renderer.BuildItemCells(embedFilterCheck.Checked);
                                }
                                page = page.Replace("@dheruifksdhfdjkfhdgfgfzejks", Texts2.AllFilledFieldsMustMatch);
                                page = page.Replace("@jkfsheruifksdhfsdfjkshdfhks", Texts2.Search);
                                page = page.Replace("@dsgfuikashfgdfkjhsdgfgzzejsf", Texts2.SearchRequiresJavascript);
                                page = page.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
                                page = page.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
                                if (IsImageSuitable(RecordLines[1]) == true)
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", maxWidth);
                                }
                                if (IsImageSuitable(RecordLines[2]) == true)
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxWidth);
                                }
                                // Diameter (field 11) and weight (field 12) are computed after the
                                // image tokens, which is harmless because they feed only the
                                // description.
                                if (chkZobrazitVelicinyVSeznamech.Checked)
                                {
                                    diameterText = ", ø " + Convert.ToString(fields[11]) + sizeUnit;
                                    weightText = ", " + Texts2.Weight.ToLower() + ": " + Convert.ToString(fields[12]) + weightUnit;
                                }
                                string secondLabel = string.Empty;
                                string thirdLabel = string.Empty;
                                // The second and third labels are set together with the prefix, so
                                // they follow the same checkbox as the type label.
                                if (chkZobrazitTyp.Checked)
                                {
                                    // Company money reads "type of money" and company; city coins
                                    // read coin type and company; camp currency reads "type of
                                    // money" and camp.
                                    if (fields[0] == UtilityStampCategory)
                                    {
                                        typeLabel = Texts2.EmergencyMoneyCompany + ": ";
                                        secondLabel = Texts2.EmergencyMoneyType;
                                        thirdLabel = Texts2.Company;
                                    }
                                    if (fields[0] == EmergencyCoinsCategory)
                                    {
                                        typeLabel = Texts2.EmergencyMoneyCity + ": ";
                                        secondLabel = Texts2.CoinType;
                                        thirdLabel = Texts2.Company;
                                    }
                                    if (fields[0] == StampAlbumCategory)
                                    {
                                        typeLabel = Texts2.PrisonCampCurrency + ": ";
                                        secondLabel = Texts2.EmergencyMoneyType;
                                        thirdLabel = Texts2.Camp;
                                    }
                                }
                                // Denomination (field 7), the second label with field 8, the third
                                // with field 23, city (field 25), state (field 9), material (field
                                // 10), sizes and year (field 20). The second and third labels are
                                // lower-cased here, while the type prefix keeps its case.
                                page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", FormatExportText(typeLabel + Texts2.Denomination.ToLower() + ": " + Convert.ToString(fields[7]) + ", " + secondLabel.ToLower() + ": " + Convert.ToString(fields[8]) + ", " + thirdLabel.ToLower() + ": " + Convert.ToString(fields[23]) + ", " + Texts2.City.ToLower() + ": " + Convert.ToString(fields[25]) + ", " + Texts2.State.ToLower() + ": " + Convert.ToString(fields[9]) + ", " + Texts2.Material.ToLower() + ": " + Convert.ToString(fields[10]) + diameterText + weightText + ", " + Texts2.Year.ToLower() + ": " + Convert.ToString(fields[20]) + priceText + conditionText, 0, false));
                                page = page.Replace("@CelyRadek", FormatExportText(JoinCatalogFields(fields), 0, false));
                                htmlBuilder.AppendLine(page);
                            }
                            else if (fields[0] == DogStampCategory)
                            {
                                string page = string.Empty;
                                string widthText = string.Empty;
                                string heightText = string.Empty;
                                string weightText = string.Empty;
                                // Dog tags, holiday items, tourist tags and badges all use the
                                // same height, width and weight fields.
                                if (string.IsNullOrEmpty(htmlBuilder.ToString()))
                                {
                                    page = renderer.BuildPrintPage(embedFilterCheck.Checked);
                                }
                                else
                                {
                                    page = renderer.BuildItemCells(embedFilterCheck.Checked);
                                }
                                page = page.Replace("@dheruifksdhfdjkfhdgfgfzejks", Texts2.AllFilledFieldsMustMatch);
                                page = page.Replace("@jkfsheruifksdhfsdfjkshdfhks", Texts2.Search);
                                page = page.Replace("@dsgfuikashfgdfkjhsdgfgzzejsf", Texts2.SearchRequiresJavascript);
                                page = page.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
                                page = page.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
                                if (IsImageSuitable(RecordLines[1]) == true)
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", maxWidth);
                                }
                                if (IsImageSuitable(RecordLines[2]) == true)
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxWidth);
                                }
                                // Height comes from field 11 and width from field 13, both with
                                // the size unit; weight comes from field 12 with the weight unit.
                                if (chkZobrazitVelicinyVSeznamech.Checked)
                                {
                                    widthText = ", " + Texts2.Height.ToLower() + ": " + Convert.ToString(fields[11]) + sizeUnit;
                                    heightText = ", " + Texts2.Width.ToLower() + ": " + Convert.ToString(fields[13]) + sizeUnit;
                                    weightText = ", " + Texts2.Weight.ToLower() + ": " + Convert.ToString(fields[12]) + weightUnit;
                                }
                                if (chkZobrazitTyp.Checked) { typeLabel = Texts2.DogTag + ": "; }
                                // City (field 7), state (field 9), material (field 10), height,
                                // width and weight, shape (field 14), number (field 18), year
                                // number (field 20), then price and condition.
                                page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", FormatExportText(typeLabel + Texts2.City.ToLower() + ": " + Convert.ToString(fields[7]) + ", " + Texts2.State.ToLower() + ": " + Convert.ToString(fields[9]) + ", " + Texts2.Material.ToLower() + ": " + Convert.ToString(fields[10]) + widthText + heightText + weightText + ", " + Texts2.Shape.ToLower() + ": " + Convert.ToString(fields[14]) + ", " + Texts2.Number.ToLower() + ": " + Convert.ToString(fields[18]) + ", " + Texts2.YearNumber.ToLower() + ": " + Convert.ToString(fields[20]) + priceText + conditionText, 0, false));
                                page = page.Replace("@CelyRadek", FormatExportText(JoinCatalogFields(fields), 0, false));
                                htmlBuilder.AppendLine(page);
                            }
                            else if (fields[0] == CommemorativesCategory || fields[0] == CommemorativesBCategory)
                            {
                                string page = string.Empty;
                                string sizeText = string.Empty;
                                string weightText = string.Empty;
                                // Both commemorative kinds share this layout; only the ribbon flag
                                // depends on which kind it is.
                                if (string.IsNullOrEmpty(htmlBuilder.ToString()))
                                {
                                    page = renderer.BuildPrintPage(embedFilterCheck.Checked);
                                }
                                else
                                {
                                    page = renderer.BuildItemCells(embedFilterCheck.Checked);
                                }
                                page = page.Replace("@dheruifksdhfdjkfhdgfgfzejks", Texts2.AllFilledFieldsMustMatch);
                                page = page.Replace("@jkfsheruifksdhfsdfjkshdfhks", Texts2.Search);
                                page = page.Replace("@dsgfuikashfgdfkjhsdgfgzzejsf", Texts2.SearchRequiresJavascript);
                                page = page.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
                                page = page.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
                                if (IsImageSuitable(RecordLines[1]) == true)
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", maxWidth);
                                }
                                if (IsImageSuitable(RecordLines[2]) == true)
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxWidth);
                                }
                                // Size from field 11 and weight from field 12, labelled as size
                                // rather than diameter.
                                if (chkZobrazitVelicinyVSeznamech.Checked)
                                {
                                    sizeText = ", " + Texts2.Size.ToLower() + ": " + Convert.ToString(fields[11]) + sizeUnit;
                                    weightText = ", " + Texts2.Weight.ToLower() + ": " + Convert.ToString(fields[12]) + weightUnit;
                                }
                                // With the type checkbox the description opens with the
                                // Decorations label.
                                if (chkZobrazitTyp.Checked) { typeLabel = Texts2.Decorations + ": "; }
                                string firstFlagText = string.Empty;
                                string secondFlagText = string.Empty;
                                // Field 13 equal to DigitOne adds the original-case text for both
                                // kinds. Each flag carries its own leading ", ", so an unset flag
                                // leaves no separator behind.
                                if (Convert.ToString(fields[13]) == DigitOne) { firstFlagText = ", " + Texts2.OriginalCase; }
                                // The ribbon flag needs field 14 set and the plain
                                // CommemorativesCategory code; the B kind never shows it.
                                if (fields[0] == CommemorativesCategory && Convert.ToString(fields[14]) == DigitOne) { secondFlagText = ", " + Texts2.OriginalRibbon; }
                                // Description (field 7), type (field 8), state (field 9), material
                                // (field 10), sizes, the two flags lower-cased here, numbered
                                // (field 19), dated (field 20), then price and condition.
                                page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", FormatExportText(typeLabel + Texts2.Description.ToLower() + ": " + Convert.ToString(fields[7]) + ", " + Texts2.Type.ToLower() + ": " + Convert.ToString(fields[8]) + ", " + Texts2.State.ToLower() + ": " + Convert.ToString(fields[9]) + ", " + Texts2.Material.ToLower() + ": " + Convert.ToString(fields[10]) + sizeText + weightText + firstFlagText.ToLower() + secondFlagText.ToLower() + ", " + Texts2.Numbered.ToLower() + ": " + Convert.ToString(fields[19]) + ", " + Texts2.Dated.ToLower() + ": " + Convert.ToString(fields[20]) + priceText + conditionText, 0, false));
                                page = page.Replace("@CelyRadek", FormatExportText(JoinCatalogFields(fields), 0, false));
                                htmlBuilder.AppendLine(page);
                            }
                            else if (fields[0] == BanknotesCategory)
                            {
                                string page = string.Empty;
                                string sizeText = string.Empty;
                                // Banknotes get the standard template choice; their size, when
                                // shown, is only field 11.
                                if (string.IsNullOrEmpty(htmlBuilder.ToString()))
                                {
                                    page = renderer.BuildPrintPage(embedFilterCheck.Checked);
                                }
                                else
                                {
                                    page = renderer.BuildItemCells(embedFilterCheck.Checked);
                                }
                                page = page.Replace("@dheruifksdhfdjkfhdgfgfzejks", Texts2.AllFilledFieldsMustMatch);
                                page = page.Replace("@jkfsheruifksdhfsdfjkshdfhks", Texts2.Search);
                                page = page.Replace("@dsgfuikashfgdfkjhsdgfgzzejsf", Texts2.SearchRequiresJavascript);
                                page = page.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
                                page = page.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
                                if (IsImageSuitable(RecordLines[1]) == true)
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", maxWidth);
                                }
                                if (IsImageSuitable(RecordLines[2]) == true)
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxWidth);
                                }
                                // Only the size is offered: field 11 with the size unit, and no
                                // weight.
                                if (chkZobrazitVelicinyVSeznamech.Checked)
                                {
                                    sizeText = ", " + Texts2.Size.ToLower() + ": " + Convert.ToString(fields[11]) + sizeUnit;
                                }
                                if (chkZobrazitTyp.Checked) { typeLabel = Texts2.Banknote + ": "; }
                                // Specimen (field 7), numbering (field 9), size, overprint (field
                                // 12), stamp mark (field 13), series (field 20) and date (field
                                // 19), in that order, then price and condition.
                                page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", FormatExportText(typeLabel + Texts2.Specimen.ToLower() + ": " + Convert.ToString(fields[7]) + ", " + Texts2.Numbering.ToLower() + ": " + Convert.ToString(fields[9]) + sizeText + ", " + Texts2.Overprint.ToLower() + ": " + Convert.ToString(fields[12]) + ", " + Texts2.StampMark.ToLower() + ": " + Convert.ToString(fields[13]) + ", " + Texts2.Series.ToLower() + ": " + Convert.ToString(fields[20]) + ", " + Texts2.Date.ToLower() + ": " + Convert.ToString(fields[19]) + priceText + conditionText, 0, false));
                                page = page.Replace("@CelyRadek", FormatExportText(JoinCatalogFields(fields), 0, false));
                                htmlBuilder.AppendLine(page);
                            }
                            else if (fields[0] == TrainsCategory)
                            {
                                string page = string.Empty;
                                // Trains have no size or weight option, so the sizes checkbox has
                                // no effect here.
                                if (string.IsNullOrEmpty(htmlBuilder.ToString()))
                                {
                                    page = renderer.BuildPrintPage(embedFilterCheck.Checked);
                                }
                                else
                                {
                                    page = renderer.BuildItemCells(embedFilterCheck.Checked);
                                }
                                page = page.Replace("@dheruifksdhfdjkfhdgfgfzejks", Texts2.AllFilledFieldsMustMatch);
                                page = page.Replace("@jkfsheruifksdhfsdfjkshdfhks", Texts2.Search);
                                page = page.Replace("@dsgfuikashfgdfkjhsdgfgzzejsf", Texts2.SearchRequiresJavascript);
                                page = page.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
                                page = page.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
                                if (IsImageSuitable(RecordLines[1]) == true)
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", maxWidth);
                                }
                                if (IsImageSuitable(RecordLines[2]) == true)
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxWidth);
                                }
                                if (chkZobrazitTyp.Checked) { typeLabel = Texts2.Train + ": "; }
                                // Description (field 7), designation (field 13), scale (field 20),
                                // material (field 9), species (field 14), epoch (field 17), model
                                // manufacturer (field 15), vintage (field 19), then price and
                                // condition.
                                page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", FormatExportText(typeLabel + Texts2.Description.ToLower() + ": " + Convert.ToString(fields[7]) + ", " + Texts2.Designation.ToLower() + ": " + Convert.ToString(fields[13]) + ", " + Texts2.Scale.ToLower() + ": " + Convert.ToString(fields[20]) + ", " + Texts2.Material.ToLower() + ": " + Convert.ToString(fields[9]) + ", " + Texts2.Species.ToLower() + ": " + Convert.ToString(fields[14]) + ", " + Texts2.Epoch.ToLower() + ": " + Convert.ToString(fields[17]) + ", " + Texts2.ModelManufacturer.ToLower() + ": " + Convert.ToString(fields[15]) + ", " + Texts2.Vintage.ToLower() + ": " + Convert.ToString(fields[19]) + priceText + conditionText, 0, false));
                                page = page.Replace("@CelyRadek", FormatExportText(JoinCatalogFields(fields), 0, false));
                                htmlBuilder.AppendLine(page);
                            }
                            else if (fields[0] == HolidayStampCategory)
                            {
                                string page = string.Empty;
                                string widthText = string.Empty;
                                string heightText = string.Empty;
                                string weightText = string.Empty;
                                if (string.IsNullOrEmpty(htmlBuilder.ToString()))
                                {
                                    page = renderer.BuildPrintPage(embedFilterCheck.Checked);
                                }
                                else
                                {
                                    page = renderer.BuildItemCells(embedFilterCheck.Checked);
                                }
                                page = page.Replace("@dheruifksdhfdjkfhdgfgfzejks", Texts2.AllFilledFieldsMustMatch);
                                page = page.Replace("@jkfsheruifksdhfsdfjkshdfhks", Texts2.Search);
                                page = page.Replace("@dsgfuikashfgdfkjhsdgfgzzejsf", Texts2.SearchRequiresJavascript);
                                page = page.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
                                page = page.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
                                if (IsImageSuitable(RecordLines[1]) == true)
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", maxWidth);
                                }
                                if (IsImageSuitable(RecordLines[2]) == true)
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxWidth);
                                }
                                // The same height (field 11), width (field 13) and weight (field
                                // 12) set as dog tags.
                                if (chkZobrazitVelicinyVSeznamech.Checked)
                                {
                                    widthText = ", " + Texts2.Height.ToLower() + ": " + Convert.ToString(fields[11]) + sizeUnit;
                                    heightText = ", " + Texts2.Width.ToLower() + ": " + Convert.ToString(fields[13]) + sizeUnit;
                                    weightText = ", " + Texts2.Weight.ToLower() + ": " + Convert.ToString(fields[12]) + weightUnit;
                                }
                                // The SacramentTheme label is the prefix for this category.
                                if (chkZobrazitTyp.Checked) { typeLabel = Texts2.SacramentTheme + ": "; }
                                // Place (field 7), state (field 9), material (field 10), the
                                // optional dimensions, shape (field 14) and dated (field 20), then
                                // price and condition.
                                page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", FormatExportText(typeLabel + Texts2.Place.ToLower() + ": " + Convert.ToString(fields[7]) + ", " + Texts2.State.ToLower() + ": " + Convert.ToString(fields[9]) + ", " + Texts2.Material.ToLower() + ": " + Convert.ToString(fields[10]) + widthText + heightText + weightText + ", " + Texts2.Shape.ToLower() + ": " + Convert.ToString(fields[14]) + ", " + Texts2.Dated.ToLower() + ": " + Convert.ToString(fields[20]) + priceText + conditionText, 0, false));
                                page = page.Replace("@CelyRadek", FormatExportText(JoinCatalogFields(fields), 0, false));
                                htmlBuilder.AppendLine(page);
                            }
                            else if (fields[0] == TouristBadgeType)
                            {
                                string page = string.Empty;
                                string widthText = string.Empty;
                                string heightText = string.Empty;
                                string weightText = string.Empty;
                                if (string.IsNullOrEmpty(htmlBuilder.ToString()))
                                {
                                    page = renderer.BuildPrintPage(embedFilterCheck.Checked);
                                }
                                else
                                {
                                    page = renderer.BuildItemCells(embedFilterCheck.Checked);
                                }
                                page = page.Replace("@dheruifksdhfdjkfhdgfgfzejks", Texts2.AllFilledFieldsMustMatch);
                                page = page.Replace("@jkfsheruifksdhfsdfjkshdfhks", Texts2.Search);
                                page = page.Replace("@dsgfuikashfgdfkjhsdgfgzzejsf", Texts2.SearchRequiresJavascript);
                                page = page.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
                                page = page.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
                                if (IsImageSuitable(RecordLines[1]) == true)
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", maxWidth);
                                }
                                if (IsImageSuitable(RecordLines[2]) == true)
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxWidth);
                                }
                                // Height from field 11, width from field 13, weight from field 12,
                                // following the sizes checkbox.
                                if (chkZobrazitVelicinyVSeznamech.Checked)
                                {
                                    widthText = ", " + Texts2.Height.ToLower() + ": " + Convert.ToString(fields[11]) + sizeUnit;
                                    heightText = ", " + Texts2.Width.ToLower() + ": " + Convert.ToString(fields[13]) + sizeUnit;
                                    weightText = ", " + Texts2.Weight.ToLower() + ": " + Convert.ToString(fields[12]) + weightUnit;
                                }
                                if (chkZobrazitTyp.Checked) { typeLabel = Texts2.TouristTag + ": "; }
                                // Place (field 7), area (field 8), state (field 9), material
                                // (field 10), description (field 17), dimensions and shape (field
                                // 14), then price and condition. Unlike its neighbours it prints
                                // no year.
                                page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", FormatExportText(typeLabel + Texts2.Place.ToLower() + ": " + Convert.ToString(fields[7]) + ", " + Texts2.Area.ToLower() + ": " + Convert.ToString(fields[8]) + ", " + Texts2.State.ToLower() + ": " + Convert.ToString(fields[9]) + ", " + Texts2.Material.ToLower() + ": " + Convert.ToString(fields[10]) + ", " + Texts2.Description.ToLower() + ": " + Convert.ToString(fields[17]) + widthText + heightText + weightText + ", " + Texts2.Shape.ToLower() + ": " + Convert.ToString(fields[14]) + priceText + conditionText, 0, false));
                                page = page.Replace("@CelyRadek", FormatExportText(JoinCatalogFields(fields), 0, false));
                                htmlBuilder.AppendLine(page);
                            }
                            else if (fields[0] == PostalStampCategory)
                            {
                                string page = string.Empty;
                                string sizeText = string.Empty;
                                if (string.IsNullOrEmpty(htmlBuilder.ToString()))
                                {
                                    page = renderer.BuildPrintPage(embedFilterCheck.Checked);
                                }
                                else
                                {
                                    page = renderer.BuildItemCells(embedFilterCheck.Checked);
                                }
                                page = page.Replace("@dheruifksdhfdjkfhdgfgfzejks", Texts2.AllFilledFieldsMustMatch);
                                page = page.Replace("@jkfsheruifksdhfsdfjkshdfhks", Texts2.Search);
                                page = page.Replace("@dsgfuikashfgdfkjhsdgfgzzejsf", Texts2.SearchRequiresJavascript);
                                page = page.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
                                page = page.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
                                if (IsImageSuitable(RecordLines[1]) == true)
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", maxWidth);
                                }
                                if (IsImageSuitable(RecordLines[2]) == true)
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxWidth);
                                }
                                // Stamps offer only the size from field 11.
                                if (chkZobrazitVelicinyVSeznamech.Checked)
                                {
                                    sizeText = ", " + Texts2.Size.ToLower() + ": " + Convert.ToString(fields[11]) + sizeUnit;
                                }
                                string issueDate = string.Empty;
                                string issueDay = string.Empty;
                                string issueMonth = string.Empty;
                                string issueYear = string.Empty;
                                // The issue date is kept as three separate fields: day in field
                                // 36, month in field 37, year in field 38.
                                issueDay = Convert.ToString(fields[36]);
                                issueMonth = Convert.ToString(fields[37]);
                                issueYear = Convert.ToString(fields[38]);
                                // The date is written only when all three parts are present.
                                // Otherwise it stays empty and the text shows the publication-date
                                // label with nothing after it.
                                if (!string.IsNullOrEmpty(issueDay) && !string.IsNullOrEmpty(issueMonth) && !string.IsNullOrEmpty(issueYear))
                                {
                                    // Built year first with hyphens and no zero padding: day 5,
                                    // month 6, year 1990 give "1990-6-5".
                                    issueDate = issueYear + "-" + issueMonth + "-" + issueDay;
                                }
                                if (chkZobrazitTyp.Checked) { typeLabel = Texts2.Stamp + ": "; }
                                // Value (field 7), occasion (field 8), state (field 9), size,
                                // format (field 12), colour (field 13), printing technique (field
                                // 18) and the assembled date, then price and condition.
                                page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", FormatExportText(typeLabel + Texts2.Value.ToLower() + ": " + Convert.ToString(fields[7]) + ", " + Texts2.Occasion.ToLower() + ": " + Convert.ToString(fields[8]) + ", " + Texts2.State.ToLower() + ": " + Convert.ToString(fields[9]) + sizeText + ", " + Texts2.Format.ToLower() + ": " + Convert.ToString(fields[12]) + ", " + Texts2.Color.ToLower() + ": " + Convert.ToString(fields[13]) + ", " + Texts2.PrintingTechnique.ToLower() + ": " + Convert.ToString(fields[18]) + ", " + Texts2.PublicationDate.ToLower() + ": " + issueDate + priceText + conditionText, 0, false));
                                page = page.Replace("@CelyRadek", FormatExportText(JoinCatalogFields(fields), 0, false));
                                htmlBuilder.AppendLine(page);
                            }
                            else if (fields[0] == BadgesCategory)
                            {
                                string page = string.Empty;
                                string widthText = string.Empty;
                                string heightText = string.Empty;
                                string weightText = string.Empty;
                                if (string.IsNullOrEmpty(htmlBuilder.ToString()))
                                {
                                    page = renderer.BuildPrintPage(embedFilterCheck.Checked);
                                }
                                else
                                {
                                    page = renderer.BuildItemCells(embedFilterCheck.Checked);
                                }
                                page = page.Replace("@dheruifksdhfdjkfhdgfgfzejks", Texts2.AllFilledFieldsMustMatch);
                                page = page.Replace("@jkfsheruifksdhfsdfjkshdfhks", Texts2.Search);
                                page = page.Replace("@dsgfuikashfgdfkjhsdgfgzzejsf", Texts2.SearchRequiresJavascript);
                                page = page.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
                                page = page.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
                                if (IsImageSuitable(RecordLines[1]) == true)
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", maxWidth);
                                }
                                if (IsImageSuitable(RecordLines[2]) == true)
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxWidth);
                                }
                                // Height (field 11), width (field 13) and weight (field 12), as
                                // for dog tags.
                                if (chkZobrazitVelicinyVSeznamech.Checked)
                                {
                                    widthText = ", " + Texts2.Height.ToLower() + ": " + Convert.ToString(fields[11]) + sizeUnit;
                                    heightText = ", " + Texts2.Width.ToLower() + ": " + Convert.ToString(fields[13]) + sizeUnit;
                                    weightText = ", " + Texts2.Weight.ToLower() + ": " + Convert.ToString(fields[12]) + weightUnit;
                                }
                                if (chkZobrazitTyp.Checked) { typeLabel = Texts2.Badge + ": "; }
                                // Description (field 7), type (field 8), state (field 9), material
                                // (field 10), dimensions, shape (field 14), year number (field
                                // 20), then price and condition.
                                page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", FormatExportText(typeLabel + Texts2.Description.ToLower() + ": " + Convert.ToString(fields[7]) + ", " + Texts2.Type.ToLower() + ": " + Convert.ToString(fields[8]) + ", " + Texts2.State.ToLower() + ": " + Convert.ToString(fields[9]) + ", " + Texts2.Material.ToLower() + ": " + Convert.ToString(fields[10]) + widthText + heightText + weightText + ", " + Texts2.Shape.ToLower() + ": " + Convert.ToString(fields[14]) + ", " + Texts2.YearNumber.ToLower() + ": " + Convert.ToString(fields[20]) + priceText + conditionText, 0, false));
                                page = page.Replace("@CelyRadek", FormatExportText(JoinCatalogFields(fields), 0, false));
                                htmlBuilder.AppendLine(page);
                            }
                            else if (fields[0] == InvestmentItemsCategory)
                            {
                                string page = string.Empty;
                                string sizeText = string.Empty;
                                string weightText = string.Empty;
                                if (string.IsNullOrEmpty(htmlBuilder.ToString()))
                                {
                                    page = renderer.BuildPrintPage(embedFilterCheck.Checked);
                                }
                                else
                                {
                                    page = renderer.BuildItemCells(embedFilterCheck.Checked);
                                }
                                page = page.Replace("@dheruifksdhfdjkfhdgfgfzejks", Texts2.AllFilledFieldsMustMatch);
                                page = page.Replace("@jkfsheruifksdhfsdfjkshdfhks", Texts2.Search);
                                page = page.Replace("@dsgfuikashfgdfkjhsdgfgzzejsf", Texts2.SearchRequiresJavascript);
                                page = page.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
                                page = page.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
                                if (IsImageSuitable(RecordLines[1]) == true)
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", maxWidth);
                                }
                                if (IsImageSuitable(RecordLines[2]) == true)
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxWidth);
                                }
                                // Size from field 11 and weight from field 12.
                                if (chkZobrazitVelicinyVSeznamech.Checked)
                                {
                                    sizeText = ", " + Texts2.Size.ToLower() + ": " + Convert.ToString(fields[11]) + sizeUnit;
                                    weightText = ", " + Texts2.Weight.ToLower() + ": " + Convert.ToString(fields[12]) + weightUnit;
                                }
                                if (chkZobrazitTyp.Checked) { typeLabel = Texts2.Investment + ": "; }
                                // Subject (field 7), description (field 8), material (field 10),
                                // sizes, numbered (field 19) and owned pieces (field 21), then
                                // price and condition.
                                page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", FormatExportText(typeLabel + Texts2.Subject.ToLower() + ": " + Convert.ToString(fields[7]) + ", " + Texts2.Description.ToLower() + ": " + Convert.ToString(fields[8]) + ", " + Texts2.Material.ToLower() + ": " + Convert.ToString(fields[10]) + sizeText + weightText + ", " + Texts2.Numbered.ToLower() + ": " + Convert.ToString(fields[19]) + ", " + Texts2.OwnedPieces.ToLower() + ": " + Convert.ToString(fields[21]) + priceText + conditionText, 0, false));
                                page = page.Replace("@CelyRadek", FormatExportText(JoinCatalogFields(fields), 0, false));
                                htmlBuilder.AppendLine(page);
                            }
                            else if (fields[0] == LiteratureCategory)
                            {
                                string page = string.Empty;
                                // Literature has no size option; its format is printed as text
                                // from field 11 regardless of the sizes checkbox.
                                if (string.IsNullOrEmpty(htmlBuilder.ToString()))
                                {
                                    page = renderer.BuildPrintPage(embedFilterCheck.Checked);
                                }
                                else
                                {
                                    page = renderer.BuildItemCells(embedFilterCheck.Checked);
                                }
                                page = page.Replace("@dheruifksdhfdjkfhdgfgfzejks", Texts2.AllFilledFieldsMustMatch);
                                page = page.Replace("@jkfsheruifksdhfsdfjkshdfhks", Texts2.Search);
                                page = page.Replace("@dsgfuikashfgdfkjhsdgfgzzejsf", Texts2.SearchRequiresJavascript);
                                page = page.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
                                page = page.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
                                if (IsImageSuitable(RecordLines[1]) == true)
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", maxWidth);
                                }
                                if (IsImageSuitable(RecordLines[2]) == true)
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxWidth);
                                }
                                if (chkZobrazitTyp.Checked) { typeLabel = Texts2.Literature + ": "; }
                                // Name (field 7), author (field 15), type (field 8), format (field
                                // 11), publication language (field 13), state (field 9), issue
                                // year (field 20), then price and condition.
                                page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", FormatExportText(typeLabel + Texts2.Name.ToLower() + ": " + Convert.ToString(fields[7]) + ", " + Texts2.Author.ToLower() + ": " + Convert.ToString(fields[15]) + ", " + Texts2.Type.ToLower() + ": " + Convert.ToString(fields[8]) + ", " + Texts2.Format.ToLower() + ": " + Convert.ToString(fields[11]) + ", " + Texts2.PublicationLanguage.ToLower() + ": " + Convert.ToString(fields[13]) + ", " + Texts2.State.ToLower() + ": " + Convert.ToString(fields[9]) + ", " + Texts2.IssueYear.ToLower() + ": " + Convert.ToString(fields[20]) + priceText + conditionText, 0, false));
                                page = page.Replace("@CelyRadek", FormatExportText(JoinCatalogFields(fields), 0, false));
                                htmlBuilder.AppendLine(page);
                            }
                            else if (fields[0] == ModelsCategory || fields[0] == CivilianModelsCategory)
                            {
                                string page = string.Empty;
                                // Military and civilian models share one layout.
                                if (string.IsNullOrEmpty(htmlBuilder.ToString()))
                                {
                                    page = renderer.BuildPrintPage(embedFilterCheck.Checked);
                                }
                                else
                                {
                                    page = renderer.BuildItemCells(embedFilterCheck.Checked);
                                }
                                page = page.Replace("@dheruifksdhfdjkfhdgfgfzejks", Texts2.AllFilledFieldsMustMatch);
                                page = page.Replace("@jkfsheruifksdhfsdfjkshdfhks", Texts2.Search);
                                page = page.Replace("@dsgfuikashfgdfkjhsdgfgzzejsf", Texts2.SearchRequiresJavascript);
                                page = page.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
                                page = page.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
                                if (IsImageSuitable(RecordLines[1]) == true)
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", maxWidth);
                                }
                                if (IsImageSuitable(RecordLines[2]) == true)
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxWidth);
                                }
                                // The prefix is the Model label, extended by field 19 when that
                                // field is not empty.
                                if (chkZobrazitTyp.Checked)
                                {
                                    typeLabel = Texts2.Model;
                                    // Field 19 has the marker turned back into ';' both for the
                                    // length test and for the text. Field 19 "A1" gives "<Model>
                                    // A1: "; an empty field gives "<Model>: ".
                                    if (Convert.ToString(fields[19]).Replace(SemicolonMarker, ";").Length > 0) { typeLabel = typeLabel + " " + Convert.ToString(fields[19]).Replace(SemicolonMarker, ";") + ": "; }
                                    else { typeLabel = typeLabel + ": "; }
                                }
                                // Name (field 7), material (field 9), scale (field 20), model
                                // (field 12), model type (field 13), series (field 14),
                                // manufacturer (field 15), vintage (field 8), description (field
                                // 43), then price and condition.
                                page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", FormatExportText(typeLabel + Texts2.Name.ToLower() + ": " + Convert.ToString(fields[7]) + ", " + Texts2.Material.ToLower() + ": " + Convert.ToString(fields[9]) + ", " + Texts2.Scale.ToLower() + ": " + Convert.ToString(fields[20]) + ", " + Texts2.Model.ToLower() + ": " + Convert.ToString(fields[12]) + ", " + Texts2.ModelType.ToLower() + ": " + Convert.ToString(fields[13]) + ", " + Texts2.ModelSeries.ToLower() + ": " + Convert.ToString(fields[14]) + ", " + Texts2.Manufacturer.ToLower() + ": " + Convert.ToString(fields[15]) + ", " + Texts2.Vintage.ToLower() + ": " + Convert.ToString(fields[8]) + ", " + Texts2.Description.ToLower() + ": " + Convert.ToString(fields[43]) + priceText + conditionText, 0, false));
                                page = page.Replace("@CelyRadek", FormatExportText(JoinCatalogFields(fields), 0, false));
                                htmlBuilder.AppendLine(page);
                            }
                            else if (fields[0] == PhotosACategory || fields[0] == PhotosBCategory)
                            {
                                string page = string.Empty;
                                string sizeText = string.Empty;
                                // Both photo kinds share this layout, including the size option.
                                if (string.IsNullOrEmpty(htmlBuilder.ToString()))
                                {
                                    page = renderer.BuildPrintPage(embedFilterCheck.Checked);
                                }
                                else
                                {
                                    page = renderer.BuildItemCells(embedFilterCheck.Checked);
                                }
                                page = page.Replace("@dheruifksdhfdjkfhdgfgfzejks", Texts2.AllFilledFieldsMustMatch);
                                page = page.Replace("@jkfsheruifksdhfsdfjkshdfhks", Texts2.Search);
                                page = page.Replace("@dsgfuikashfgdfkjhsdgfgzzejsf", Texts2.SearchRequiresJavascript);
                                page = page.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
                                page = page.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
                                if (IsImageSuitable(RecordLines[1]) == true)
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", maxWidth);
                                }
                                if (IsImageSuitable(RecordLines[2]) == true)
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxWidth);
                                }
                                // Only the size from field 11 is offered.
                                if (chkZobrazitVelicinyVSeznamech.Checked)
                                {
                                    sizeText = ", " + Texts2.Size.ToLower() + ": " + Convert.ToString(fields[11]) + sizeUnit;
                                }
                                if (chkZobrazitTyp.Checked) { typeLabel = Texts2.Photo + ": "; }
                                string secondFlagText = string.Empty;
                                string firstFlagText = string.Empty;
                                // Field 31 equal to DigitOne adds the photocopy text, and field 30
                                // the black-and-white text. Both are lower-cased, and both are
                                // empty when their flag is unset.
                                if (Convert.ToString(fields[31]) == DigitOne) { firstFlagText = Texts2.Photocopy.ToLower(); }
                                if (Convert.ToString(fields[30]) == DigitOne) { secondFlagText = Texts2.BlackAndWhite.ToLower(); }
                                // Description (field 7), theme (field 9), photographer (field 15),
                                // photo year (field 20), size, format (field 12), type (field 21),
                                // paper (field 18), then the two flags with fixed ", " separators,
                                // so unset flags leave empty comma runs for the final cleanup.
                                page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", FormatExportText(typeLabel + Texts2.Description.ToLower() + ": " + Convert.ToString(fields[7]) + ", " + Texts2.Theme.ToLower() + ": " + Convert.ToString(fields[9]) + ", " + Texts2.Photographer.ToLower() + ": " + Convert.ToString(fields[15]) + ", " + Texts2.PhotoYear.ToLower() + ": " + Convert.ToString(fields[20]) + sizeText + ", " + Texts2.Format.ToLower() + ": " + Convert.ToString(fields[12]) + ", " + Texts2.Type.ToLower() + ": " + Convert.ToString(fields[21]) + ", " + Texts2.PhotoPaper.ToLower() + ": " + Convert.ToString(fields[18]) + ", " + firstFlagText + ", " + secondFlagText + priceText + conditionText, 0, false));
                                page = page.Replace("@CelyRadek", FormatExportText(JoinCatalogFields(fields), 0, false));
                                htmlBuilder.AppendLine(page);
                            }
                            else if (fields[0] == PictureCategory)
                            {
                                string page = string.Empty;
                                // Pictures have neither a size option nor a field 19 prefix.
                                if (string.IsNullOrEmpty(htmlBuilder.ToString()))
                                {
                                    page = renderer.BuildPrintPage(embedFilterCheck.Checked);
                                }
                                else
                                {
                                    page = renderer.BuildItemCells(embedFilterCheck.Checked);
                                }
                                page = page.Replace("@dheruifksdhfdjkfhdgfgfzejks", Texts2.AllFilledFieldsMustMatch);
                                page = page.Replace("@jkfsheruifksdhfsdfjkshdfhks", Texts2.Search);
                                page = page.Replace("@dsgfuikashfgdfkjhsdgfgzzejsf", Texts2.SearchRequiresJavascript);
                                page = page.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
                                page = page.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
                                if (IsImageSuitable(RecordLines[1]) == true)
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", maxWidth);
                                }
                                if (IsImageSuitable(RecordLines[2]) == true)
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxWidth);
                                }
                                if (chkZobrazitTyp.Checked) { typeLabel = Texts2.Image + ": "; }
                                // Name (field 7), description (field 8), author (field 15), type
                                // (field 18), then price and condition.
                                page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", FormatExportText(typeLabel + Texts2.Name.ToLower() + ": " + Convert.ToString(fields[7]) + ", " + Texts2.Description.ToLower() + ": " + Convert.ToString(fields[8]) + ", " + Texts2.Author.ToLower() + ": " + Convert.ToString(fields[15]) + ", " + Texts2.Type.ToLower() + ": " + Convert.ToString(fields[18]) + priceText + conditionText, 0, false));
                                page = page.Replace("@CelyRadek", FormatExportText(JoinCatalogFields(fields), 0, false));
                                htmlBuilder.AppendLine(page);
                            }
                            else if (fields[0] == WatchesCategory)
                            {
                            }
                            else if (fields[0] == MusicCarrierCategory)
                            {
                                string page = string.Empty;
                                // Music carriers get the standard template; their prefix depends
                                // on field 19.
                                if (string.IsNullOrEmpty(htmlBuilder.ToString()))
                                {
                                    page = renderer.BuildPrintPage(embedFilterCheck.Checked);
                                }
                                else
                                {
                                    page = renderer.BuildItemCells(embedFilterCheck.Checked);
                                }
                                page = page.Replace("@dheruifksdhfdjkfhdgfgfzejks", Texts2.AllFilledFieldsMustMatch);
                                page = page.Replace("@jkfsheruifksdhfsdfjkshdfhks", Texts2.Search);
                                page = page.Replace("@dsgfuikashfgdfkjhsdgfgzzejsf", Texts2.SearchRequiresJavascript);
                                page = page.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
                                page = page.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
                                if (IsImageSuitable(RecordLines[1]) == true)
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", maxWidth);
                                }
                                if (IsImageSuitable(RecordLines[2]) == true)
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxWidth);
                                }
                                if (chkZobrazitTyp.Checked)
                                {
                                    // A non-empty field 19 turns the prefix into the Card label
                                    // plus that value, so "12" gives "<Card> 12: ". Otherwise the
                                    // MusicMedium label is used.
                                    if (Convert.ToString(fields[19]).Replace(SemicolonMarker, ";").Length > 0) { typeLabel = Texts2.Card + " " + Convert.ToString(fields[19]).Replace(SemicolonMarker, ";") + ": "; }
                                    else { typeLabel = Texts2.MusicMedium + ": "; }
                                }
                                // Performer (field 7), name (field 8), genre (field 44), type
                                // (field 11), publishers (field 9), publishing (field 23),
                                // creation time (field 21), issue year (field 20), total time
                                // (field 14), then price and condition.
                                page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", FormatExportText(typeLabel + Texts2.Performer.ToLower() + ": " + Convert.ToString(fields[7]) + ", " + Texts2.Name.ToLower() + ": " + Convert.ToString(fields[8]) + ", " + Texts2.Genre.ToLower() + ": " + Convert.ToString(fields[44]) + ", " + Texts2.Type.ToLower() + ": " + Convert.ToString(fields[11]) + ", " + Texts2.Publishers.ToLower() + ": " + Convert.ToString(fields[9]) + ", " + Texts2.Publishing.ToLower() + ": " + Convert.ToString(fields[23]) + ", " + Texts2.CreationTime.ToLower() + ": " + Convert.ToString(fields[21]) + ", " + Texts2.IssueYear.ToLower() + ": " + Convert.ToString(fields[20]) + ", " + Texts2.TotalTime.ToLower() + ": " + Convert.ToString(fields[14]) + priceText + conditionText, 0, false));
                                page = page.Replace("@CelyRadek", FormatExportText(JoinCatalogFields(fields), 0, false));
                                htmlBuilder.AppendLine(page);
                            }
                            else if (fields[0] == MineralsCategory)
                            {
                                string page = string.Empty;
                                // Minerals and meteorites use the same field positions under
                                // partly different labels.
                                if (string.IsNullOrEmpty(htmlBuilder.ToString()))
                                {
                                    page = renderer.BuildPrintPage(embedFilterCheck.Checked);
                                }
                                else
                                {
                                    page = renderer.BuildItemCells(embedFilterCheck.Checked);
                                }
                                page = page.Replace("@dheruifksdhfdjkfhdgfgfzejks", Texts2.AllFilledFieldsMustMatch);
                                page = page.Replace("@jkfsheruifksdhfsdfjkshdfhks", Texts2.Search);
                                page = page.Replace("@dsgfuikashfgdfkjhsdgfgzzejsf", Texts2.SearchRequiresJavascript);
                                page = page.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
                                page = page.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
                                if (IsImageSuitable(RecordLines[1]) == true)
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", maxWidth);
                                }
                                if (IsImageSuitable(RecordLines[2]) == true)
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxWidth);
                                }
                                // This prefix is set whether or not the type checkbox is checked,
                                // so mineral descriptions always start with it.
                                typeLabel = Texts2.Mineral + ": ";
                                // Name (field 7), composition (field 10), chemical formula (field
                                // 13), type (field 14), shape (field 15), colour (field 22),
                                // locality (field 17), state (field 9), description (field 43),
                                // then price and condition.
                                page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", FormatExportText(typeLabel + Texts2.Name.ToLower() + ": " + Convert.ToString(fields[7]) + ", " + Texts2.MineralComposition.ToLower() + ": " + Convert.ToString(fields[10]) + ", " + Texts2.ChemicalFormula.ToLower() + ": " + Convert.ToString(fields[13]) + ", " + Texts2.Type.ToLower() + ": " + Convert.ToString(fields[14]) + ", " + Texts2.Shape.ToLower() + ": " + Convert.ToString(fields[15]) + ", " + Texts2.Color.ToLower() + ": " + Convert.ToString(fields[22]) + ", " + Texts2.Locality.ToLower() + ": " + Convert.ToString(fields[17]) + ", " + Texts2.State.ToLower() + ": " + Convert.ToString(fields[9]) + ", " + Texts2.Description.ToLower() + ": " + Convert.ToString(fields[43]) + priceText + conditionText, 0, false));
                                page = page.Replace("@CelyRadek", FormatExportText(JoinCatalogFields(fields), 0, false));
                                htmlBuilder.AppendLine(page);
                            }
                            else if (fields[0] == MeteoritesCategory)
                            {
                                string page = string.Empty;
                                if (string.IsNullOrEmpty(htmlBuilder.ToString()))
                                {
                                    page = renderer.BuildPrintPage(embedFilterCheck.Checked);
                                }
                                else
                                {
                                    page = renderer.BuildItemCells(embedFilterCheck.Checked);
                                }
                                page = page.Replace("@dheruifksdhfdjkfhdgfgfzejks", Texts2.AllFilledFieldsMustMatch);
                                page = page.Replace("@jkfsheruifksdhfsdfjkshdfhks", Texts2.Search);
                                page = page.Replace("@dsgfuikashfgdfkjhsdgfgzzejsf", Texts2.SearchRequiresJavascript);
                                page = page.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
                                page = page.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
                                if (IsImageSuitable(RecordLines[1]) == true)
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", maxWidth);
                                }
                                if (IsImageSuitable(RecordLines[2]) == true)
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxWidth);
                                }
                                // Like minerals, the meteorite prefix ignores the type checkbox.
                                typeLabel = Texts2.Meteorite + ": ";
                                // Same positions as minerals, except that field 13 is the chemical
                                // group and field 17 the fall.
                                page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", FormatExportText(typeLabel + Texts2.Name.ToLower() + ": " + Convert.ToString(fields[7]) + ", " + Texts2.MineralComposition.ToLower() + ": " + Convert.ToString(fields[10]) + ", " + Texts2.ChemicalGroup.ToLower() + ": " + Convert.ToString(fields[13]) + ", " + Texts2.Type.ToLower() + ": " + Convert.ToString(fields[14]) + ", " + Texts2.Shape.ToLower() + ": " + Convert.ToString(fields[15]) + ", " + Texts2.Color.ToLower() + ": " + Convert.ToString(fields[22]) + ", " + Texts2.Fall.ToLower() + ": " + Convert.ToString(fields[17]) + ", " + Texts2.State.ToLower() + ": " + Convert.ToString(fields[9]) + ", " + Texts2.Description.ToLower() + ": " + Convert.ToString(fields[43]) + priceText + conditionText, 0, false));
                                page = page.Replace("@CelyRadek", FormatExportText(JoinCatalogFields(fields), 0, false));
                                htmlBuilder.AppendLine(page);
                            }
                            else if (fields[0] == PicturesACategory)
                            {
                            }
                            else if (fields[0] == PicturesBCategory)
                            {
                            }
                            else if (fields[0] == BeerCoastersCategory)
                            {
                                string page = string.Empty;
                                // Beer items have no size option.
                                if (string.IsNullOrEmpty(htmlBuilder.ToString()))
                                {
                                    page = renderer.BuildPrintPage(embedFilterCheck.Checked);
                                }
                                else
                                {
                                    page = renderer.BuildItemCells(embedFilterCheck.Checked);
                                }
                                page = page.Replace("@dheruifksdhfdjkfhdgfgfzejks", Texts2.AllFilledFieldsMustMatch);
                                page = page.Replace("@jkfsheruifksdhfsdfjkshdfhks", Texts2.Search);
                                page = page.Replace("@dsgfuikashfgdfkjhsdgfgzzejsf", Texts2.SearchRequiresJavascript);
                                page = page.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
                                page = page.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
                                if (IsImageSuitable(RecordLines[1]) == true)
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", maxWidth);
                                }
                                if (IsImageSuitable(RecordLines[2]) == true)
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxWidth);
                                }
                                if (chkZobrazitTyp.Checked)
                                {
                                    // A non-empty field 19 gives "<Card> value: "; otherwise the
                                    // BeerCuriosity label is used.
                                    if (Convert.ToString(fields[19]).Replace(SemicolonMarker, ";").Length > 0) { typeLabel = Texts2.Card + " " + Convert.ToString(fields[19]).Replace(SemicolonMarker, ";") + ": "; }
                                    else { typeLabel = Texts2.BeerCuriosity + ": "; }
                                }
                                // Subject (field 7), name (field 8), beer type (field 17), brewery
                                // (field 23), equipment (field 15), campaign (field 18), material
                                // (field 10), shape (field 14), state (field 9), then price and
                                // condition.
                                page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", FormatExportText(typeLabel + Texts2.Subject.ToLower() + ": " + Convert.ToString(fields[7]) + ", " + Texts2.Name.ToLower() + ": " + Convert.ToString(fields[8]) + ", " + Texts2.BeerType.ToLower() + ": " + Convert.ToString(fields[17]) + ", " + Texts2.Brewery.ToLower() + ": " + Convert.ToString(fields[23]) + ", " + Texts2.Equipment.ToLower() + ": " + Convert.ToString(fields[15]) + ", " + Texts2.Campaign.ToLower() + ": " + Convert.ToString(fields[18]) + ", " + Texts2.Material.ToLower() + ": " + Convert.ToString(fields[10]) + ", " + Texts2.Shape.ToLower() + ": " + Convert.ToString(fields[14]) + ", " + Texts2.State.ToLower() + ": " + Convert.ToString(fields[9]) + priceText + conditionText, 0, false));
                                page = page.Replace("@CelyRadek", FormatExportText(JoinCatalogFields(fields), 0, false));
                                htmlBuilder.AppendLine(page);
                            }
                            else if (fields[0] == CoverHeadingsCategory)
                            {
                            }
                            else if (fields[0] == PuzzleBadgesCategory)
                            {
                                string page = string.Empty;
                                string widthText = string.Empty;
                                string heightText = string.Empty;
                                // This category offers height and width but no weight.
                                if (string.IsNullOrEmpty(htmlBuilder.ToString()))
                                {
                                    page = renderer.BuildPrintPage(embedFilterCheck.Checked);
                                }
                                else
                                {
                                    page = renderer.BuildItemCells(embedFilterCheck.Checked);
                                }
                                page = page.Replace("@dheruifksdhfdjkfhdgfgfzejks", Texts2.AllFilledFieldsMustMatch);
                                page = page.Replace("@jkfsheruifksdhfsdfjkshdfhks", Texts2.Search);
                                page = page.Replace("@dsgfuikashfgdfkjhsdgfgzzejsf", Texts2.SearchRequiresJavascript);
                                page = page.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
                                page = page.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
                                if (IsImageSuitable(RecordLines[1]) == true)
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", maxWidth);
                                }
                                if (IsImageSuitable(RecordLines[2]) == true)
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxWidth);
                                }
                                // Height from field 11 and width from field 13, both with the size
                                // unit.
                                if (chkZobrazitVelicinyVSeznamech.Checked)
                                {
                                    widthText = ", " + Texts2.Height.ToLower() + ": " + Convert.ToString(fields[11]) + sizeUnit;
                                    heightText = ", " + Texts2.Width.ToLower() + ": " + Convert.ToString(fields[13]) + sizeUnit;
                                }
                                if (chkZobrazitTyp.Checked)
                                {
                                    // A non-empty field 19 gives the Card label plus the value;
                                    // otherwise the InsigniaItem label is used.
                                    if (Convert.ToString(fields[19]).Replace(SemicolonMarker, ";").Length > 0) { typeLabel = Texts2.Card + " " + Convert.ToString(fields[19]).Replace(SemicolonMarker, ";") + ": "; }
                                    else { typeLabel = Texts2.InsigniaItem + ": "; }
                                }
                                // Description (field 7), insignia type (field 8), weapon type
                                // (field 25), rank (field 17), unit (field 15), state (field 9),
                                // used (field 20), colour (field 14), then the dimensions, price
                                // and condition.
                                page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", FormatExportText(typeLabel + Texts2.Description.ToLower() + ": " + Convert.ToString(fields[7]) + ", " + Texts2.InsigniaType.ToLower() + ": " + Convert.ToString(fields[8]) + ", " + Texts2.WeaponType.ToLower() + ": " + Convert.ToString(fields[25]) + ", " + Texts2.RankDistinction.ToLower() + ": " + Convert.ToString(fields[17]) + ", " + Texts2.Unit.ToLower() + ": " + Convert.ToString(fields[15]) + ", " + Texts2.State.ToLower() + ": " + Convert.ToString(fields[9]) + ", " + Texts2.Used.ToLower() + ": " + Convert.ToString(fields[20]) + ", " + Texts2.Color.ToLower() + ": " + Convert.ToString(fields[14]) + widthText + heightText + priceText + conditionText, 0, false));
                                page = page.Replace("@CelyRadek", FormatExportText(JoinCatalogFields(fields), 0, false));
                                htmlBuilder.AppendLine(page);
                            }
                            else if (fields[0] == SecondaryWeaponsCategory)
                            {
                            }
                            else if (fields[0] == CupCategory || fields[0] == StatueCategory || fields[0] == FigurineCategory)
                            {
                                string page = string.Empty;
                                string widthText = string.Empty;
                                string heightText = string.Empty;
                                string firstSizeText = string.Empty;
                                string secondSizeText = string.Empty;
                                // Cups, statues and figurines share this layout. Statues also
                                // chose the metre and kilogram units above when units are shown.
                                if (string.IsNullOrEmpty(htmlBuilder.ToString()))
                                {
                                    page = renderer.BuildPrintPage(embedFilterCheck.Checked);
                                }
                                else
                                {
                                    page = renderer.BuildItemCells(embedFilterCheck.Checked);
                                }
                                page = page.Replace("@dheruifksdhfdjkfhdgfgfzejks", Texts2.AllFilledFieldsMustMatch);
                                page = page.Replace("@jkfsheruifksdhfsdfjkshdfhks", Texts2.Search);
                                page = page.Replace("@dsgfuikashfgdfkjhsdgfgzzejsf", Texts2.SearchRequiresJavascript);
                                page = page.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
                                page = page.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
                                if (IsImageSuitable(RecordLines[1]) == true)
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", maxWidth);
                                }
                                if (IsImageSuitable(RecordLines[2]) == true)
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxWidth);
                                }
                                // Under the sizes checkbox the two dimension texts are built from
                                // fields 11 and 12.
                                if (chkZobrazitVelicinyVSeznamech.Checked)
                                {
                                    widthText = ", " + Texts2.Height.ToLower() + ": " + Convert.ToString(fields[11]) + sizeUnit;
                                    heightText = ", " + Texts2.Width.ToLower() + ": " + Convert.ToString(fields[12]) + weightUnit;
                                }
                                // Statues and cups show art style (field 14) and author (field
                                // 15); figurines show character and story from the same two
                                // fields.
                                if (fields[0] == StatueCategory || fields[0] == CupCategory) { firstSizeText = ", " + Texts2.ArtStyle.ToLower() + ": " + Convert.ToString(fields[14]); secondSizeText = ", " + Texts2.Author.ToLower() + ": " + Convert.ToString(fields[15]); }
                                else { firstSizeText = ", " + Texts2.Character.ToLower() + ": " + Convert.ToString(fields[14]); secondSizeText = ", " + Texts2.Story.ToLower() + ": " + Convert.ToString(fields[15]); }

                                // The prefix is chosen here without checking the type checkbox:
                                // Statue, Statuette for cups, Figure for figurines.
                                if (fields[0] == StatueCategory) { typeLabel = Texts2.Statue + ": "; }
                                else if (fields[0] == CupCategory) { typeLabel = Texts2.Statuette + ": "; }
                                else if (fields[0] == FigurineCategory) { typeLabel = Texts2.Figure + ": "; }

                                // Name (field 7), theme (field 8), description (field 18),
                                // material (field 10), the two style texts, manufacturer (field
                                // 23), the dimensions, then price and condition.
                                page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", FormatExportText(typeLabel + Texts2.Name.ToLower() + ": " + Convert.ToString(fields[7]) + ", " + Texts2.Theme.ToLower() + ": " + Convert.ToString(fields[8]) + ", " + Texts2.Description.ToLower() + ": " + Convert.ToString(fields[18]) + ", " + Texts2.Material.ToLower() + ": " + Convert.ToString(fields[10]) + firstSizeText + secondSizeText + ", " + Texts2.Manufacturer.ToLower() + ": " + Convert.ToString(fields[23]) + widthText + heightText + priceText + conditionText, 0, false));
                                page = page.Replace("@CelyRadek", FormatExportText(JoinCatalogFields(fields), 0, false));
                                htmlBuilder.AppendLine(page);
                            }
                            else if (fields[0] == FirearmWeaponsCategory)
                            {
                                string page = string.Empty;
                                // Firearms have no size option.
                                if (string.IsNullOrEmpty(htmlBuilder.ToString()))
                                {
                                    page = renderer.BuildPrintPage(embedFilterCheck.Checked);
                                }
                                else
                                {
                                    page = renderer.BuildItemCells(embedFilterCheck.Checked);
                                }
                                page = page.Replace("@dheruifksdhfdjkfhdgfgfzejks", Texts2.AllFilledFieldsMustMatch);
                                page = page.Replace("@jkfsheruifksdhfsdfjkshdfhks", Texts2.Search);
                                page = page.Replace("@dsgfuikashfgdfkjhsdgfgzzejsf", Texts2.SearchRequiresJavascript);
                                page = page.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
                                page = page.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
                                if (IsImageSuitable(RecordLines[1]) == true)
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", maxWidth);
                                }
                                if (IsImageSuitable(RecordLines[2]) == true)
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxWidth);
                                }
                                if (chkZobrazitTyp.Checked)
                                {
                                    // A non-empty field 19 gives the Card label plus the value;
                                    // otherwise the Firearm label is used.
                                    if (Convert.ToString(fields[19]).Replace(SemicolonMarker, ";").Length > 0) { typeLabel = Texts2.Card + " " + Convert.ToString(fields[19]).Replace(SemicolonMarker, ";") + ": "; }
                                    else { typeLabel = Texts2.Firearm + ": "; }
                                }
                                // Name (field 7), specimen (field 8), caliber (field 18), weapon
                                // system (field 14), feed (field 15), manufacturer (field 23),
                                // season (field 24), produced (field 20), serial number (field
                                // 28), then price and condition.
                                page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", FormatExportText(typeLabel + Texts2.Name.ToLower() + ": " + Convert.ToString(fields[7]) + ", " + Texts2.Specimen.ToLower() + ": " + Convert.ToString(fields[8]) + ", " + Texts2.Caliber.ToLower() + ": " + Convert.ToString(fields[18]) + ", " + Texts2.WeaponSystem.ToLower() + ": " + Convert.ToString(fields[14]) + ", " + Texts2.Feed.ToLower() + ": " + Convert.ToString(fields[15]) + ", " + Texts2.Manufacturer.ToLower() + ": " + Convert.ToString(fields[23]) + ", " + Texts2.Season.ToLower() + ": " + Convert.ToString(fields[24]) + ", " + Texts2.Produced.ToLower() + ": " + Convert.ToString(fields[20]) + ", " + Texts2.SerialNumberFirearm.ToLower() + ": " + Convert.ToString(fields[28]) + priceText + conditionText, 0, false));
                                page = page.Replace("@CelyRadek", FormatExportText(JoinCatalogFields(fields), 0, false));
                                htmlBuilder.AppendLine(page);
                            }
                            else if (fields[0] == MechanicalToysCategory)
                            {
                                string page = string.Empty;
                                // Mechanical toys have no size option.
                                if (string.IsNullOrEmpty(htmlBuilder.ToString()))
                                {
                                    page = renderer.BuildPrintPage(embedFilterCheck.Checked);
                                }
                                else
                                {
                                    page = renderer.BuildItemCells(embedFilterCheck.Checked);
                                }
                                page = page.Replace("@dheruifksdhfdjkfhdgfgfzejks", Texts2.AllFilledFieldsMustMatch);
                                page = page.Replace("@jkfsheruifksdhfsdfjkshdfhks", Texts2.Search);
                                page = page.Replace("@dsgfuikashfgdfkjhsdgfgzzejsf", Texts2.SearchRequiresJavascript);
                                page = page.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
                                page = page.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
                                if (IsImageSuitable(RecordLines[1]) == true)
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", maxWidth);
                                }
                                if (IsImageSuitable(RecordLines[2]) == true)
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxWidth);
                                }
                                // The MechanicalAlarmClock label is the prefix under the type
                                // checkbox.
                                if (chkZobrazitTyp.Checked) { typeLabel = Texts2.MechanicalAlarmClock + ": "; }
                                // Subject (field 7), description (field 8), case (field 10),
                                // surface finish (field 14), dials (field 44), colour (field 22),
                                // movement designation (field 25), manufacturer (field 23),
                                // production number (field 18), then price and condition.
                                page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", FormatExportText(typeLabel + Texts2.Subject.ToLower() + ": " + Convert.ToString(fields[7]) + ", " + Texts2.Description.ToLower() + ": " + Convert.ToString(fields[8]) + ", " + Texts2.Case.ToLower() + ": " + Convert.ToString(fields[10]) + ", " + Texts2.SurfaceFinish.ToLower() + ": " + Convert.ToString(fields[14]) + ", " + Texts2.Dials.ToLower() + ": " + Convert.ToString(fields[44]) + ", " + Texts2.Color.ToLower() + ": " + Convert.ToString(fields[22]) + ", " + Texts2.MovementDesignation.ToLower() + ": " + Convert.ToString(fields[25]) + ", " + Texts2.Manufacturer.ToLower() + ": " + Convert.ToString(fields[23]) + ", " + Texts2.ProductionNumber.ToLower() + ": " + Convert.ToString(fields[18]) + priceText + conditionText, 0, false));
                                page = page.Replace("@CelyRadek", FormatExportText(JoinCatalogFields(fields), 0, false));
                                htmlBuilder.AppendLine(page);
                            }
                            else if (fields[0] == TechnologyCategory)
                            {
                            }
                            else if (fields[0] == UniformCategory)
                            {
                            }
                            else if (fields[0] == StoneFossilsCategory)
                            {
                                string page = string.Empty;
                                // Fossils have no size option; their prefix can carry field 19.
                                if (string.IsNullOrEmpty(htmlBuilder.ToString()))
                                {
                                    page = renderer.BuildPrintPage(embedFilterCheck.Checked);
                                }
                                else
                                {
                                    page = renderer.BuildItemCells(embedFilterCheck.Checked);
                                }
                                page = page.Replace("@dheruifksdhfdjkfhdgfgfzejks", Texts2.AllFilledFieldsMustMatch);
                                page = page.Replace("@jkfsheruifksdhfsdfjkshdfhks", Texts2.Search);
                                page = page.Replace("@dsgfuikashfgdfkjhsdgfgzzejsf", Texts2.SearchRequiresJavascript);
                                page = page.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
                                page = page.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
                                if (IsImageSuitable(RecordLines[1]) == true)
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", maxWidth);
                                }
                                if (IsImageSuitable(RecordLines[2]) == true)
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxWidth);
                                }
                                if (chkZobrazitTyp.Checked)
                                {
                                    typeLabel = Texts2.Fossil;
                                    // Field 19 "K2" gives "<Fossil> K2: "; an empty field gives
                                    // "<Fossil>: ".
                                    if (Convert.ToString(fields[19]).Replace(SemicolonMarker, ";").Length > 0) { typeLabel = typeLabel + " " + Convert.ToString(fields[19]).Replace(SemicolonMarker, ";") + ": "; }
                                    else { typeLabel = typeLabel + ": "; }
                                }
                                // Name (field 7), genus (field 23), species (field 24), subspecies
                                // (field 25), locality (field 17), state (field 9), season (field
                                // 14), formation (field 28), material (field 10), description
                                // (field 43), then price and condition.
                                page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", FormatExportText(typeLabel + Texts2.Name.ToLower() + ": " + Convert.ToString(fields[7]) + ", " + Texts2.Genus.ToLower() + ": " + Convert.ToString(fields[23]) + ", " + Texts2.FossilSpecies.ToLower() + ": " + Convert.ToString(fields[24]) + ", " + Texts2.Subspecies.ToLower() + ": " + Convert.ToString(fields[25]) + ", " + Texts2.Locality.ToLower() + ": " + Convert.ToString(fields[17]) + ", " + Texts2.State.ToLower() + ": " + Convert.ToString(fields[9]) + ", " + Texts2.Season.ToLower() + ": " + Convert.ToString(fields[14]) + ", " + Texts2.Formation.ToLower() + ": " + Convert.ToString(fields[28]) + ", " + Texts2.Material.ToLower() + ": " + Convert.ToString(fields[10]) + ", " + Texts2.Description.ToLower() + ": " + Convert.ToString(fields[43]) + priceText + conditionText, 0, false));
                                page = page.Replace("@CelyRadek", FormatExportText(JoinCatalogFields(fields), 0, false));
                                htmlBuilder.AppendLine(page);
                            }
                            else if (fields[0] == MusclesCategory || fields[0] == LeatherCategory)
                            {
                                string page = string.Empty;
                                // Shells of both kinds share this layout and the taxon positions
                                // used for fossils.
                                if (string.IsNullOrEmpty(htmlBuilder.ToString()))
                                {
                                    page = renderer.BuildPrintPage(embedFilterCheck.Checked);
                                }
                                else
                                {
                                    page = renderer.BuildItemCells(embedFilterCheck.Checked);
                                }
                                page = page.Replace("@dheruifksdhfdjkfhdgfgfzejks", Texts2.AllFilledFieldsMustMatch);
                                page = page.Replace("@jkfsheruifksdhfsdfjkshdfhks", Texts2.Search);
                                page = page.Replace("@dsgfuikashfgdfkjhsdgfgzzejsf", Texts2.SearchRequiresJavascript);
                                page = page.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
                                page = page.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
                                if (IsImageSuitable(RecordLines[1]) == true)
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", maxWidth);
                                }
                                if (IsImageSuitable(RecordLines[2]) == true)
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxWidth);
                                }
                                if (chkZobrazitTyp.Checked)
                                {
                                    // One code gives the Shell prefix and the other the Scallop
                                    // prefix, both only under the type checkbox.
                                    if (fields[0] == MusclesCategory) { typeLabel = Texts2.Shell + ": "; }
                                    else if (fields[0] == LeatherCategory) { typeLabel = Texts2.Scallop + ": "; }
                                }
                                // The same genus, species, subspecies and locality fields as
                                // fossils, plus place (field 18), state (field 9), colour from
                                // field 10 and description (field 43), then price and condition.
                                page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", FormatExportText(typeLabel + Texts2.Name.ToLower() + ": " + Convert.ToString(fields[7]) + ", " + Texts2.Genus.ToLower() + ": " + Convert.ToString(fields[23]) + ", " + Texts2.FossilSpecies.ToLower() + ": " + Convert.ToString(fields[24]) + ", " + Texts2.Subspecies.ToLower() + ": " + Convert.ToString(fields[25]) + ", " + Texts2.Locality.ToLower() + ": " + Convert.ToString(fields[17]) + ", " + Texts2.Place.ToLower() + ": " + Convert.ToString(fields[18]) + ", " + Texts2.State.ToLower() + ": " + Convert.ToString(fields[9]) + ", " + Texts2.Color.ToLower() + ": " + Convert.ToString(fields[10]) + ", " + Texts2.Description.ToLower() + ": " + Convert.ToString(fields[43]) + priceText + conditionText, 0, false));
                                page = page.Replace("@CelyRadek", FormatExportText(JoinCatalogFields(fields), 0, false));
                                htmlBuilder.AppendLine(page);
                            }
                            else if (fields[0] == RecipeCategory)
                            {
                                string page = string.Empty;
                                // Recipes are outside the price filters and print no price or
                                // condition.
                                if (string.IsNullOrEmpty(htmlBuilder.ToString()))
                                {
                                    page = renderer.BuildPrintPage(embedFilterCheck.Checked);
                                }
                                else
                                {
                                    page = renderer.BuildItemCells(embedFilterCheck.Checked);
                                }
                                page = page.Replace("@dheruifksdhfdjkfhdgfgfzejks", Texts2.AllFilledFieldsMustMatch);
                                page = page.Replace("@jkfsheruifksdhfsdfjkshdfhks", Texts2.Search);
                                page = page.Replace("@dsgfuikashfgdfkjhsdgfgzzejsf", Texts2.SearchRequiresJavascript);
                                page = page.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
                                page = page.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
                                if (IsImageSuitable(RecordLines[1]) == true)
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", maxWidth);
                                }
                                if (IsImageSuitable(RecordLines[2]) == true)
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxWidth);
                                }
                                if (chkZobrazitTyp.Checked)
                                {
                                    typeLabel = Texts2.Recipe;
                                    // The Recipe label is extended by field 19 when that field is
                                    // not empty, with the marker turned back into ';'.
                                    if (Convert.ToString(fields[19]).Replace(SemicolonMarker, ";").Length > 0) { typeLabel = typeLabel + " " + Convert.ToString(fields[19]).Replace(SemicolonMarker, ";") + ": "; }
                                    else { typeLabel = typeLabel + ": "; }
                                }
                                // Name (field 7), servings (field 13), calories (field 11), joules
                                // (field 12), preparation time as field 23 hours and field 24
                                // minutes, so 1 and 30 read "1 <Hours> 30 <MinutesShort>". Then
                                // author (field 15), literature (field 16), state (field 9) and
                                // record number (field 35).
                                page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", FormatExportText(typeLabel + Texts2.Name.ToLower() + ": " + Convert.ToString(fields[7]) + ", " + Texts2.ServingCount.ToLower() + ": " + Convert.ToString(fields[13]) + ", " + Texts2.Calorie.ToLower() + ": " + Convert.ToString(fields[11]) + ", " + Texts2.Joule.ToLower() + ": " + Convert.ToString(fields[12]) + ", " + Texts2.PreparationTime.ToLower() + ": " + Convert.ToString(fields[23]) + " " + Texts2.Hours + " " + Convert.ToString(fields[24]) + " " + Texts2.MinutesShort + ", " + Texts2.Author.ToLower() + ": " + Convert.ToString(fields[15]) + ", " + Texts2.Literature.ToLower() + ": " + Convert.ToString(fields[16]) + ", " + Texts2.State.ToLower() + ": " + Convert.ToString(fields[9]) + ", " + Texts2.RecordNumber.ToLower() + ": " + Convert.ToString(fields[35]), 0, false));
                                page = page.Replace("@CelyRadek", FormatExportText(JoinCatalogFields(fields), 0, false));
                                htmlBuilder.AppendLine(page);
                            }
                            else if (fields[0] == Subscriber2Category || fields[0] == SubscriberCategory)
                            {
                                string page = string.Empty;
                                // Both subscriber kinds are outside the price filters and print no
                                // price or condition.
                                if (string.IsNullOrEmpty(htmlBuilder.ToString()))
                                {
                                    page = renderer.BuildPrintPage(embedFilterCheck.Checked);
                                }
                                else
                                {
                                    page = renderer.BuildItemCells(embedFilterCheck.Checked);
                                }
                                page = page.Replace("@dheruifksdhfdjkfhdgfgfzejks", Texts2.AllFilledFieldsMustMatch);
                                page = page.Replace("@jkfsheruifksdhfsdfjkshdfhks", Texts2.Search);
                                page = page.Replace("@dsgfuikashfgdfkjhsdgfgzzejsf", Texts2.SearchRequiresJavascript);
                                page = page.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
                                page = page.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
                                if (IsImageSuitable(RecordLines[1]) == true)
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", maxWidth);
                                }
                                if (IsImageSuitable(RecordLines[2]) == true)
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxWidth);
                                }
                                if (chkZobrazitTyp.Checked)
                                {
                                    // One code takes the Customer prefix and the other the
                                    // Participants prefix.
                                    if (fields[0] == Subscriber2Category) { typeLabel = Texts2.Customer + ": "; }
                                    else if (fields[0] == SubscriberCategory) { typeLabel = Texts2.Participants + ": "; }
                                }
                                string publisherText = string.Empty;
                                string volumeText = string.Empty;
                                string titleText = string.Empty;
                                // The first of these codes starts directly with the title before
                                // the name, so that text has no leading comma.
                                if (fields[0] == Subscriber2Category)
                                {
                                    titleText = Texts2.TitleBefore.ToLower() + ": " + Convert.ToString(fields[11]);
                                }
                                else if (fields[0] == SubscriberCategory)
                                {
                                    // The other code starts with rank (field 10), then adds the
                                    // title (field 11) and the name-at text (field 13), each with
                                    // a leading comma.
                                    publisherText = Texts2.Rank.ToLower() + ": " + Convert.ToString(fields[10]);
                                    titleText = ", " + Texts2.TitleBefore.ToLower() + ": " + Convert.ToString(fields[11]);
                                    volumeText = ", " + Texts2.NameAt.ToLower() + ": " + Convert.ToString(fields[13]);
                                }
                                // Prefix, then rank and title, first name (field 8), last name
                                // (field 7), title after (field 12), name-at, phone (field 23),
                                // email (field 16), street (field 24), city (field 25), postal
                                // code (field 26), state (field 9) and collector number (field
                                // 35).
                                page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", FormatExportText(typeLabel + publisherText + titleText + ", " + Texts2.FirstName.ToLower() + ": " + Convert.ToString(fields[8]) + ", " + Texts2.LastName.ToLower() + ": " + Convert.ToString(fields[7]) + ", " + Texts2.TitleAfter.ToLower() + ": " + Convert.ToString(fields[12]) + volumeText + ", " + Texts2.Phone.ToLower() + ": " + Convert.ToString(fields[23]) + ", " + Texts2.EmailAddress.ToLower() + ": " + Convert.ToString(fields[16]) + ", " + Texts2.Street.ToLower() + ": " + Convert.ToString(fields[24]) + ", " + Texts2.City.ToLower() + ": " + Convert.ToString(fields[25]) + ", " + Texts2.PostalCode.ToLower() + ": " + Convert.ToString(fields[26]) + ", " + Texts2.State.ToLower() + ": " + Convert.ToString(fields[9]) + ", " + Texts2.CollectorNumber.ToLower() + ": " + Convert.ToString(fields[35]), 0, false));
                                page = page.Replace("@CelyRadek", FormatExportText(JoinCatalogFields(fields), 0, false));
                                htmlBuilder.AppendLine(page);
                            }
                            else if (fields[0] == SportsCardCategory)
                            {
                            }
                            else if (fields[0] == LotteryCategory)
                            {
                                string page = string.Empty;
                                // Lottery tickets have no size option.
                                if (string.IsNullOrEmpty(htmlBuilder.ToString()))
                                {
                                    page = renderer.BuildPrintPage(embedFilterCheck.Checked);
                                }
                                else
                                {
                                    page = renderer.BuildItemCells(embedFilterCheck.Checked);
                                }
                                page = page.Replace("@dheruifksdhfdjkfhdgfgfzejks", Texts2.AllFilledFieldsMustMatch);
                                page = page.Replace("@jkfsheruifksdhfsdfjkshdfhks", Texts2.Search);
                                page = page.Replace("@dsgfuikashfgdfkjhsdgfgzzejsf", Texts2.SearchRequiresJavascript);
                                page = page.Replace("@dsgfruifsddhfjsdkfgsdfsdd", RecordLines[1].Replace("\\", "/"));
                                page = page.Replace("@gdsfuzrdksjdhfsdgsfjgfdsd", RecordLines[2].Replace("\\", "/"));
                                if (IsImageSuitable(RecordLines[1]) == true)
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "HEIGHT").Replace("@bcvdfskjgirufshkdgfkhfsd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@bdscvdksjhdfsdkhfsdfgsjdf", "WIDTH").Replace("@bcvdfskjgirufshkdgfkhfsd", maxWidth);
                                }
                                if (IsImageSuitable(RecordLines[2]) == true)
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "HEIGHT").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxHeight);
                                }
                                else
                                {
                                    page = page.Replace("@kjsdfhgrksfhdfdjkfhsgdfd", "WIDTH").Replace("@fshdgfszdjkfhjksdfhsdfjkdksd", maxWidth);
                                }
                                // The LotteryTicket label is the prefix under the type checkbox.
                                if (chkZobrazitTyp.Checked) { typeLabel = Texts2.LotteryTicket + ": "; }
                                // Sequence (field 7), lottery (field 8), series (field 10), number
                                // (field 12), field 20 under the PhotoYear label, state (field 9),
                                // marked (field 15), then price and condition.
                                page = page.Replace("@dshkfgskdhfsdhfjksdgfsdgd", FormatExportText(typeLabel + Texts2.Sequence.ToLower() + ": " + Convert.ToString(fields[7]) + ", " + Texts2.Lottery.ToLower() + ": " + Convert.ToString(fields[8]) + ", " + Texts2.Series.ToLower() + ": " + Convert.ToString(fields[10]) + ", " + Texts2.Number.ToLower() + ": " + Convert.ToString(fields[12]) + ", " + Texts2.PhotoYear.ToLower() + ": " + Convert.ToString(fields[20]) + ", " + Texts2.State.ToLower() + ": " + Convert.ToString(fields[9]) + ", " + Texts2.Marked.ToLower() + ": " + Convert.ToString(fields[15]) + priceText + conditionText, 0, false));
                                page = page.Replace("@CelyRadek", FormatExportText(JoinCatalogFields(fields), 0, false));
                                htmlBuilder.AppendLine(page);
                            }
                        }
                    }
                }
                // Closed only after the whole file has been scanned; the next entry opens its own
                // file again.
                reader.Close();
            }
            // The search script is appended once, after every record, so it follows the records
            // and is present even when no record was written.
            htmlBuilder.AppendLine(renderer.BuildSearchScript(embedFilterCheck.Checked));
            // These tokens are replaced across the whole builder, so any occurrence, whether in
            // the script, the templates or record text, receives the localized text.
            htmlBuilder = htmlBuilder.Replace("@Hledani", Texts2.SearchAction);
            htmlBuilder = htmlBuilder.Replace("@VamiPozadovanaPolozka", Texts2.SearchNoResults);
            // Collapses runs of spaces in the whole HTML, longest pattern first. Seven spaces
            // become one: the 5-space pass leaves three, and the 3-space pass leaves one.
            htmlBuilder = htmlBuilder.Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ");
            // Shrinks the comma runs left by empty optional parts. For example, "a, , b" becomes
            // "a, b" and ",,,," becomes ",". The whole builder is affected, including the script
            // and the full-record text.
            htmlBuilder = htmlBuilder.Replace(", ,", ",").Replace(",,,", ",").Replace(",,", ",");

            // columnCount receives the character length of the finished HTML, measured after the
            // whitespace and comma cleanup has shortened it.
            columnCount = htmlBuilder.Length;
        }
    }
}

/*
 * Supports the main collection form: it filters catalog records by category, shows a record's two
 * pictures, and builds record strings and codes. The category filter compares a category string
 * with the form's category constants and checks whether the matching checkbox is ticked. Picture
 * display writes each image-load result into RecordLines slots 1 and 2 and uses those results to
 * choose between each picture box and its placeholder. The summary and code builders are pure
 * string helpers, apart from two collection flags that the summary builder reads. Catalog line
 * counting reads the Katalogy folder on disk and does not touch the form's controls.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Zenrilin
{
    public partial class MainForm : CollectionForm
    {
        private void OnListSelectionChanged(object sender, EventArgs e)
        {
            int selectedIndex = listSeznam.SelectedIndex;
            sender.ToString();
            e.ToString();
            e.ToString();
        }

        /// <summary>
        /// Loads the "a" and "b" pictures for one record and shows each one in its own picture box,
        /// or shows that slot's placeholder when nothing was loaded.
        /// </summary>
        private void ShowPictures(string prefix, int number)
        {
            // Both slots are cleared before loading, so if a load call throws, the slot is left
            // empty instead of keeping the previous record's value.
            RecordLines[1] = string.Empty;
            RecordLines[2] = string.Empty;
            // The path has no extension, so LoadImageByExtension has to supply one. For prefix "M"
            // and number 12 the base name is AppFolder\Obrazky\M_12a.
            RecordLines[1] = LoadImageByExtension(obrazek1, AppFolder + "\\Obrazky\\" + prefix + "_" + number + "a", false);
            // A non-empty return means an image was found. The picture box and its placeholder are
            // always toggled as a pair, so exactly one of them is visible.
            if (!string.IsNullOrEmpty(RecordLines[1]))
            {
                obrazek1.Visible = true;
                // licenseLogoPicture is the placeholder for the first slot, and placeholderImage2
                // plays the same role for the second.
                licenseLogoPicture.Visible = false;
            }
            else
            {
                obrazek1.Visible = false;
                licenseLogoPicture.Visible = true;
            }
            // The second picture uses the same base name with suffix "b", for example M_12b.
            RecordLines[2] = LoadImageByExtension(obrazek2, AppFolder + "\\Obrazky\\" + prefix + "_" + number + "b", false);
            if (!string.IsNullOrEmpty(RecordLines[2]))
            {
                obrazek2.Visible = true;
                placeholderImage2.Visible = false;
            }
            else
            {
                obrazek2.Visible = false;
                placeholderImage2.Visible = true;
            }
        }

        /// <summary>
        /// Returns true when the category equals one of the category constants and the checkbox
        /// that covers that constant is checked. Comparison uses string ==, which is ordinal and
        /// case-sensitive. Some checkboxes cover several categories: chkMince covers five, and
        /// chkFotografie and chkVyznamenani cover three each. Because every match returns at once,
        /// the order of the checks does not change the result.
        /// </summary>
        private bool IsCollected(string category)
        {
            if (clientsBox.Checked && category == Subscriber2Category)
            {
                return true;
            }
            if (clientsBox.Checked && category == SubscriberCategory)
            {
                return true;
            }
            if (chkMince.Checked && category == CoinsCategory)
            {
                return true;
            }
            if (chkMince.Checked && category == CoinsMemoryType)
            {
                return true;
            }
            if (chkMince.Checked && category == CoinsMemoryTradeType)
            {
                return true;
            }
            if (chkMince.Checked && category == CoinsMediumCategory)
            {
                return true;
            }
            if (chkMince.Checked && category == CoinsCirculationCategory)
            {
                return true;
            }
            if (chkMinceSeznam.Checked && category == CoinsChapterCategory)
            {
                return true;
            }
            if (chkMedaile.Checked && category == MedalsCategory)
            {
                return true;
            }
            if (chkMedaile.Checked && category == MedalsTradeCategory)
            {
                return true;
            }
            if (chkZetony.Checked && category == TokensCategory)
            {
                return true;
            }
            if (chkPlakety.Checked && category == PlaquesCategory)
            {
                return true;
            }
            if (chkPohlednice.Checked && category == PostcardsCategory)
            {
                return true;
            }
            if (chkPohlednice.Checked && category == PostcardsBCategory)
            {
                return true;
            }
            if (chkUceloveZnamky.Checked && category == UtilityStampCategory)
            {
                return true;
            }
            if (chkNouzoveMince.Checked && category == EmergencyCoinsCategory)
            {
                return true;
            }
            if (chkZnamkyTaboru.Checked && category == StampAlbumCategory)
            {
                return true;
            }
            if (dogBadgesBox.Checked && category == DogStampCategory)
            {
                return true;
            }
            if (chkBankovky.Checked && category == BanknotesCategory)
            {
                return true;
            }
            if (chkVyznamenani.Checked && category == CommemorativesCategory)
            {
                return true;
            }
            if (chkVyznamenani.Checked && category == CommemorativesBCategory)
            {
                return true;
            }
            if (chkVyznamenani.Checked && category == CommemorativesTradeType)
            {
                return true;
            }
            if (badgesCheck.Checked && category == BadgesCategory)
            {
                return true;
            }
            if (badgesCheck.Checked && category == BadgesTradeCategory)
            {
                return true;
            }
            if (chkSvatostky.Checked && category == HolidayStampCategory)
            {
                return true;
            }
            if (chkTuristickeStitky.Checked && category == TouristBadgeType)
            {
                return true;
            }
            if (chkInvesticniPredmety.Checked && category == InvestmentItemsCategory)
            {
                return true;
            }
            if (chkPostovniZnamky.Checked && category == PostalStampCategory)
            {
                return true;
            }
            if (chkLiteraturu.Checked && category == LiteratureCategory)
            {
                return true;
            }
            if (chkModely.Checked && category == ModelsCategory)
            {
                return true;
            }
            if (chkModely.Checked && category == CivilianModelsCategory)
            {
                return true;
            }
            if (chkVlacky.Checked && category == TrainsCategory)
            {
                return true;
            }
            if (chkFotografie.Checked && category == PhotosACategory)
            {
                return true;
            }
            if (chkFotografie.Checked && category == PhotosBCategory)
            {
                return true;
            }
            if (chkFotografie.Checked && category == PictureCategory)
            {
                return true;
            }
            if (chkHodinky.Checked && category == WatchesCategory)
            {
                return true;
            }
            if (chkHudebniNosice.Checked && category == MusicCarrierCategory)
            {
                return true;
            }
            if (chkMineraly.Checked && category == MineralsCategory)
            {
                return true;
            }
            if (chkMeteority.Checked && category == MeteoritesCategory)
            {
                return true;
            }
            if (chkObrazy.Checked && category == PicturesACategory)
            {
                return true;
            }
            if (chkObrazy.Checked && category == PicturesBCategory)
            {
                return true;
            }
            if (chkPivniKuriozity.Checked && category == BeerCoastersCategory)
            {
                return true;
            }
            if (headwearBox.Checked && category == CoverHeadingsCategory)
            {
                return true;
            }
            if (chkRozlisovaciZnaky.Checked && category == PuzzleBadgesCategory)
            {
                return true;
            }
            if (chkSecneZbrane.Checked && category == SecondaryWeaponsCategory)
            {
                return true;
            }
            // One checkbox covers three categories here (cup, statue and figurine), combined in a
            // single condition.
            if (chkSochyASosky.Checked && (category == CupCategory || category == StatueCategory || category == FigurineCategory))
            {
                return true;
            }
            if (chkStrelneZbrane.Checked && category == FirearmWeaponsCategory)
            {
                return true;
            }
            if (chkMechanickeBudiky.Checked && category == MechanicalToysCategory)
            {
                return true;
            }
            if (chkUniverzalniKarty.Checked && category == UniversalCategory)
            {
                return true;
            }
            if (chkRecepty.Checked && category == RecipeCategory)
            {
                return true;
            }
            if (chkTechnika.Checked && category == TechnologyCategory)
            {
                return true;
            }
            if (chkUniformy.Checked && category == UniformCategory)
            {
                return true;
            }
            if (chkZkameneliny.Checked && category == StoneFossilsCategory)
            {
                return true;
            }
            if (chkMusle.Checked && category == MusclesCategory)
            {
                return true;
            }
            if (chkLastury.Checked && category == LeatherCategory)
            {
                return true;
            }
            if (chkMeteority.Checked && category == MeteoritesCategory)
            {
                return true;
            }
            if (chkSportovniKarticky.Checked && category == SportsCardCategory)
            {
                return true;
            }
            if (chkLosy.Checked && category == LotteryCategory)
            {
                return true;
            }
            if (chkLastury.Checked && category == LeatherCategory)
            {
                return true;
            }
            // Reached when no checked checkbox matches the category. This includes a null category
            // and any string that is not one of the listed constants.
            return false;
        }

        /// <summary>
        /// Counts the lines in every *.ptr file in the Katalogy folder except Zenrilin.ptr. Each
        /// line counts as one record, including empty lines. A missing folder makes GetFiles throw
        /// DirectoryNotFoundException.
        /// </summary>
        private int CountCatalogLines()
        {
            int num = 0;
            // Builds the folder path by plain string concatenation with backslashes, so AppFolder
            // is expected to have no trailing separator.
            DirectoryInfo directoryInfo = new DirectoryInfo(AppFolder + "\\Katalogy\\");
            // Only the top directory is searched. The result includes every file whose extension
            // matches *.ptr.
            foreach (FileInfo fileInfo in directoryInfo.GetFiles("*.ptr"))
            {
                string name = fileInfo.Name;
                // The name comparison is exact and case-sensitive, so a file named "zenrilin.ptr"
                // would still be counted.
                if (!(name == "Zenrilin.ptr"))
                {
                    // Opens each file again by concatenating the folder and the bare name, rather
                    // than using fileInfo.FullName. Both refer to the same file.
                    StreamReader streamReader = new StreamReader(AppFolder + "\\Katalogy\\" + name);
                    while (!streamReader.EndOfStream)
                    {
                        streamReader.ReadLine();
                        // StreamReader.ReadLine does not return an extra empty line after a final
                        // line break. So "a\nb\n" counts 2, while "a\n\nb" counts 3.
                        num++;
                    }
                    streamReader.Close();
                }
            }
            return num;
        }

        /// <summary>
        /// Joins fields 0 to 57, writing FieldSeparator2 after each one, so the result always
        /// contains 58 separators and ends with one. The array needs at least 58 entries, or the
        /// indexing throws IndexOutOfRangeException.
        /// </summary>
        private string BuildSummary(string[] fields)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(fields[0] + FieldSeparator2 + fields[1] + FieldSeparator2 + fields[2] + FieldSeparator2 + fields[3] + FieldSeparator2 + fields[4] + FieldSeparator2);
            stringBuilder.Append(fields[5] + FieldSeparator2 + fields[6] + FieldSeparator2 + fields[7] + FieldSeparator2 + fields[8] + FieldSeparator2 + fields[9] + FieldSeparator2);
            stringBuilder.Append(fields[10] + FieldSeparator2 + fields[11] + FieldSeparator2 + fields[12] + FieldSeparator2 + fields[13] + FieldSeparator2 + fields[14] + FieldSeparator2);
            stringBuilder.Append(fields[15] + FieldSeparator2 + fields[16] + FieldSeparator2 + fields[17] + FieldSeparator2 + fields[18] + FieldSeparator2 + fields[19] + FieldSeparator2);
            stringBuilder.Append(fields[20] + FieldSeparator2 + fields[21] + FieldSeparator2 + fields[22] + FieldSeparator2 + fields[23] + FieldSeparator2 + fields[24] + FieldSeparator2);
            stringBuilder.Append(fields[25] + FieldSeparator2 + fields[26] + FieldSeparator2 + fields[27] + FieldSeparator2 + fields[28] + FieldSeparator2 + fields[29] + FieldSeparator2);
            stringBuilder.Append(fields[30] + FieldSeparator2 + fields[31] + FieldSeparator2 + fields[32] + FieldSeparator2 + fields[33] + FieldSeparator2 + fields[34] + FieldSeparator2);
            stringBuilder.Append(fields[35] + FieldSeparator2 + fields[36] + FieldSeparator2 + fields[37] + FieldSeparator2 + fields[38] + FieldSeparator2 + fields[39] + FieldSeparator2);
            stringBuilder.Append(fields[40] + FieldSeparator2 + fields[41] + FieldSeparator2 + fields[42] + FieldSeparator2 + fields[43] + FieldSeparator2 + fields[44] + FieldSeparator2);
            stringBuilder.Append(fields[45] + FieldSeparator2 + fields[46] + FieldSeparator2 + fields[47] + FieldSeparator2 + fields[48] + FieldSeparator2 + fields[49] + FieldSeparator2);
            stringBuilder.Append(fields[50] + FieldSeparator2 + fields[51] + FieldSeparator2 + fields[52] + FieldSeparator2 + fields[53] + FieldSeparator2 + fields[54] + FieldSeparator2);
            // When collectionFlagK is set, field 55 is left out but its separator is still
            // written. This keeps every later field at the same position in the output.
            if (collectionFlagK)
            {
                stringBuilder.Append(FieldSeparator2);
            }
            else
            {
                stringBuilder.Append(fields[55] + FieldSeparator2);
            }
            // collectionFlagL does the same for field 56: the value is blanked and its separator
            // is kept.
            if (collectionFlagL)
            {
                stringBuilder.Append(FieldSeparator2);
            }
            else
            {
                stringBuilder.Append(fields[56] + FieldSeparator2);
            }
            // Field 57 is always written, whatever the flags are.
            stringBuilder.Append(fields[57] + FieldSeparator2);
            // Example: with separator "|" and 58 fields all equal to "x", the result is "x|"
            // repeated 58 times. With collectionFlagK set, the 56th group becomes just "|".
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Returns value unchanged when it contains any character other than symbol. When value is
        /// empty or made only of symbol characters, it returns symbol followed by value's length. A
        /// null value throws on the Length access at the first check.
        /// </summary>
        private string BuildCode(string symbol, string value)
        {
            string text = string.Empty;
            if (value.Length < 2 && value.Length > 10)
            {
                return value;
            }
            // value is already known to be non-null here, because the Length access above would
            // have thrown.
            if (!string.IsNullOrEmpty(value))
            {
                // Compares one character at a time with symbol. A symbol longer than one character
                // can therefore never match, and every non-empty value is returned unchanged.
                for (int i = 0; i < value.Length; i++)
                {
                    string text2 = "";
                    text2 = value.Substring(i, 1);
                    if (text2 != symbol)
                    {
                        text += text2;
                    }
                }
            }
            // Any leftover character means value is not made purely of the symbol, so the original
            // string is kept as it is.
            if (text.Length > 0)
            {
                return value;
            }
            // Example: symbol "*" and value "***" leave text empty, so the result is "*3". An
            // empty value gives "*0".
            text = symbol + value.Length;
            return text;
        }
    }
}

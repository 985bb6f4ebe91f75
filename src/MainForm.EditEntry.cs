/*
 * Opens the edit dialog that matches the category of the entry selected in listSeznam, then
 * refreshes the list once that dialog is accepted. EditSelectedEntry turns the selected item's
 * text into an id by splitting it on semicolons and reading the fifth field. It then scans entries
 * for the CatalogItem whose Position equals that id and copies that item's category, three name
 * keys and item number. The category string selects one branch of a long equality chain. Each
 * branch builds a dialog from those values plus the shared AppFolder, Texts, colours and display
 * flags, and shows it modally. Cancel ends the method with nothing else changed; any other result
 * copies the dialog's UseFormattedCodes back into this form and falls through to RefreshList.
 */
namespace Zenrilin {
    public partial class MainForm : CollectionForm {
        /// <summary>
        /// Takes no arguments and returns nothing: all input comes from the current list selection
        /// and the entries collection. Its only effects of its own are the UseFormattedCodes
        /// write-back and the RefreshList call, and every early return skips both of them.
        /// </summary>
        private void EditSelectedEntry() {
            // SelectedIndex is -1 when nothing is selected, which the following check catches; any
            // value from 0 up is used directly as an index into Items.
            int selectedIndex = listSeznam.SelectedIndex;
            if (selectedIndex < 0) {
                // Warns with the NoEntrySelected text from Texts, an empty caption and an
                // exclamation icon, then stops without reading entries or touching the list.
                System.Windows.Forms.MessageBox.Show(Texts.NoEntrySelected, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }
            // Starts empty so that the emptiness check below also covers an item whose ToString
            // yields an empty string.
            string seznamDekodovano = string.Empty;
            object seznam = listSeznam.Items[selectedIndex];
            // A null item ends the method silently, unlike the no-selection case, which shows a
            // message first.
            if (seznam != null) {
                seznamDekodovano = seznam.ToString();
            } else {
                return;
            }
            // Empty item text has no fields to parse, so the method returns without a message and
            // without opening any dialog.
            if (string.IsNullOrEmpty(seznamDekodovano)) {
                return;
            }
            string[] parts = null;
            // Splits the display text at every semicolon and keeps empty fields; for example
            // 'A;B;;D;17' gives five parts, with parts[4] equal to '17'.
            parts = seznamDekodovano.Split(new char[] { ';' });
            // The fifth field must hold the entry's Position as a decimal integer. Text with fewer
            // than five fields makes the index throw IndexOutOfRangeException, and a non-numeric
            // field or one outside the Int32 range makes Convert.ToInt32 throw FormatException or
            // OverflowException; none of these is caught in this method.
            int idZaznam = System.Convert.ToInt32(parts[4]);
            // These five locals receive the matched entry's fields; their empty and zero starting
            // values stay in place when no entry in entries has a matching Position.
            string dialogTyp = string.Empty;
            string vniKey = string.Empty;
            string vysledekKey = string.Empty;
            string postihKey = string.Empty;
            int ukol = 0;
            // Walks the whole collection without breaking, so when several entries share one
            // Position the last of them in enumeration order supplies the values.
            foreach (CatalogItem protokol in entries) {
                // Matching uses Position only; Category, FileName and the other fields play no
                // part in choosing the entry.
                if (idZaznam == protokol.Position) {
                    // Category decides which dialog opens. FileName, CatalogName and ChapterName
                    // go to the dialog as vniKey, vysledekKey and postihKey, and ItemNumber goes
                    // as ukol.
                    dialogTyp = protokol.Category;
                    vniKey = protokol.FileName;
                    vysledekKey = protokol.CatalogName;
                    postihKey = protokol.ChapterName;
                    ukol = protokol.ItemNumber;
                }
            }
            // Categories are compared with string ==, which compares values ordinally, and the
            // first equal branch wins, so order matters if two of these fields ever held the same
            // text. If no branch matches, no dialog opens and control falls through to
            // RefreshList. Each branch shows its dialog modally, so this method blocks until the
            // dialog closes.
            if (dialogTyp == CoinsChapterCategory) {
                // The first three coin branches are the only ones whose constructors also receive
                // collectionFlagJ, passed between UseFormattedCodes and ShowImages.
                CoinCatalogForm dialog = new CoinCatalogForm(AppFolder, ukol, Texts, CoinsChapterCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, collectionFlagJ, ShowImages, IsExporting);
                // Cancel returns before both the write-back and RefreshList, so a cancelled edit
                // leaves this form's UseFormattedCodes and list as they were; any other
                // DialogResult is treated as accepted.
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                // Carries the formatted-codes setting out of the dialog, so the next dialog opened
                // from here, which takes UseFormattedCodes as an argument, starts with the value
                // chosen in this one.
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == CoinsCategory) {
                // Follows the same construct, show, Cancel check and write-back steps as the
                // branch before, with CoinForm and the CoinsCategory constant.
                CoinForm dialog = new CoinForm(AppFolder, ukol, Texts, CoinsCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, collectionFlagJ, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == CoinsMemoryType) {
                // CoinEditForm is the last branch given collectionFlagJ; from here on the
                // constructors take one argument fewer.
                CoinEditForm dialog = new CoinEditForm(AppFolder, ukol, Texts, CoinsMemoryType, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, collectionFlagJ, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == CoinsMemoryTradeType) {
                // CoinDetailForm2 is opened from two branches, this one and the
                // MedalsTradeCategory branch, and each passes its own category constant as the
                // fourth argument.
                CoinDetailForm2 dialog = new CoinDetailForm2(AppFolder, ukol, Texts, CoinsMemoryTradeType, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == CoinsMediumCategory) {
                // MedievalCoinForm is reached only through CoinsMediumCategory in this chain.
                MedievalCoinForm dialog = new MedievalCoinForm(AppFolder, ukol, Texts, CoinsMediumCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == CoinsCirculationCategory) {
                // CoinsCirculationCategory opens CoinDetailForm, a different class from the
                // CoinDetailForm2 used by the two trade branches.
                CoinDetailForm dialog = new CoinDetailForm(AppFolder, ukol, Texts, CoinsCirculationCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == MedalsCategory) {
                // MedalEditForm is shared by three branches, medals here and tokens and plaques
                // below, each passing its own constant so the same form is told which category it
                // edits.
                MedalEditForm dialog = new MedalEditForm(AppFolder, ukol, Texts, MedalsCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == MedalsTradeCategory) {
                // Reuses CoinDetailForm2, this time with MedalsTradeCategory as the category
                // argument.
                CoinDetailForm2 dialog = new CoinDetailForm2(AppFolder, ukol, Texts, MedalsTradeCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == TokensCategory) {
                // Tokens open the same MedalEditForm as medals; only the category constant
                // differs.
                MedalEditForm dialog = new MedalEditForm(AppFolder, ukol, Texts, TokensCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == PlaquesCategory) {
                MedalEditForm dialog = new MedalEditForm(AppFolder, ukol, Texts, PlaquesCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == BanknotesCategory) {
                // BanknoteForm is reached only through BanknotesCategory.
                BanknoteForm dialog = new BanknoteForm(AppFolder, ukol, Texts, BanknotesCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == TrainsCategory) {
                // TrainsCategory opens CatalogItemForm, while the two model categories that follow
                // share ItemEditForm.
                CatalogItemForm dialog = new CatalogItemForm(AppFolder, ukol, Texts, TrainsCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == ModelsCategory) {
                ItemEditForm dialog = new ItemEditForm(AppFolder, ukol, Texts, ModelsCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == CivilianModelsCategory) {
                ItemEditForm dialog = new ItemEditForm(AppFolder, ukol, Texts, CivilianModelsCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == UtilityStampCategory) {
                // CommemorativeTokenForm covers UtilityStampCategory here and
                // EmergencyCoinsCategory and StampAlbumCategory in the next two branches.
                CommemorativeTokenForm dialog = new CommemorativeTokenForm(AppFolder, ukol, Texts, UtilityStampCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == EmergencyCoinsCategory) {
                CommemorativeTokenForm dialog = new CommemorativeTokenForm(AppFolder, ukol, Texts, EmergencyCoinsCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == StampAlbumCategory) {
                CommemorativeTokenForm dialog = new CommemorativeTokenForm(AppFolder, ukol, Texts, StampAlbumCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == DogStampCategory) {
                // DogTagForm is reached only through DogStampCategory.
                DogTagForm dialog = new DogTagForm(AppFolder, ukol, Texts, DogStampCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == CommemorativesCategory) {
                // DecorationForm opens for CommemorativesCategory here and for eight more
                // categories in the next branch.
                DecorationForm dialog = new DecorationForm(AppFolder, ukol, Texts, CommemorativesCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == SecondaryWeaponsCategory || dialogTyp == UniformCategory || dialogTyp == CoverHeadingsCategory || dialogTyp == TechnologyCategory || dialogTyp == WatchesCategory || dialogTyp == PicturesACategory || dialogTyp == PicturesBCategory || dialogTyp == SportsCardCategory) {
                DecorationForm dialog = new DecorationForm(AppFolder, ukol, Texts, dialogTyp, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == CommemorativesBCategory) {
                // CommemorativesBCategory uses MedalDetailForm, a separate class from the
                // MedalEditForm used for medals, tokens and plaques.
                MedalDetailForm dialog = new MedalDetailForm(AppFolder, ukol, Texts, CommemorativesBCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == CommemorativesTradeType) {
                // The commemorative trade type opens MedalSaleForm, which no other branch uses.
                MedalSaleForm dialog = new MedalSaleForm(AppFolder, ukol, Texts, CommemorativesTradeType, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == HolidayStampCategory) {
                // ItemDetailForm2 is shared with the TouristBadgeType branch that follows.
                ItemDetailForm2 dialog = new ItemDetailForm2(AppFolder, ukol, Texts, HolidayStampCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == TouristBadgeType) {
                ItemDetailForm2 dialog = new ItemDetailForm2(AppFolder, ukol, Texts, TouristBadgeType, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == BadgesCategory) {
                // BadgesCategory opens BadgeForm, while the trade variant below opens
                // SalesBadgeForm.
                BadgeForm dialog = new BadgeForm(AppFolder, ukol, Texts, BadgesCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == BadgesTradeCategory) {
                SalesBadgeForm dialog = new SalesBadgeForm(AppFolder, ukol, Texts, BadgesTradeCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == InvestmentItemsCategory) {
                // InvestmentItemForm is reached only through InvestmentItemsCategory.
                InvestmentItemForm dialog = new InvestmentItemForm(AppFolder, ukol, Texts, InvestmentItemsCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == PostcardsCategory) {
                // PostcardEditorForm serves four branches: both postcard categories here and, a
                // little further down, PhotosACategory and PhotosBCategory.
                PostcardEditorForm dialog = new PostcardEditorForm(AppFolder, ukol, Texts, PostcardsCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == PostcardsBCategory) {
                PostcardEditorForm dialog = new PostcardEditorForm(AppFolder, ukol, Texts, PostcardsBCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == PostalStampCategory) {
                // StampDetailForm is reached only through PostalStampCategory.
                StampDetailForm dialog = new StampDetailForm(AppFolder, ukol, Texts, PostalStampCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == LiteratureCategory) {
                // PublicationForm is reached only through LiteratureCategory.
                PublicationForm dialog = new PublicationForm(AppFolder, ukol, Texts, LiteratureCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == PhotosACategory) {
                PostcardEditorForm dialog = new PostcardEditorForm(AppFolder, ukol, Texts, PhotosACategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == PhotosBCategory) {
                PostcardEditorForm dialog = new PostcardEditorForm(AppFolder, ukol, Texts, PhotosBCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == PictureCategory) {
                // PictureCategory opens PhotoDetailForm, not the PostcardEditorForm used by the
                // two photo branches just above.
                PhotoDetailForm dialog = new PhotoDetailForm(AppFolder, ukol, Texts, PictureCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == MusicCarrierCategory) {
                // RecordEditForm is reached only through MusicCarrierCategory.
                RecordEditForm dialog = new RecordEditForm(AppFolder, ukol, Texts, MusicCarrierCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == MineralsCategory) {
                // MineralDetailForm is shared by the minerals branch here and the meteorites
                // branch that follows.
                MineralDetailForm dialog = new MineralDetailForm(AppFolder, ukol, Texts, MineralsCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == MeteoritesCategory) {
                MineralDetailForm dialog = new MineralDetailForm(AppFolder, ukol, Texts, MeteoritesCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == BeerCoastersCategory) {
                // CollectionItemForm is reached only through BeerCoastersCategory.
                CollectionItemForm dialog = new CollectionItemForm(AppFolder, ukol, Texts, BeerCoastersCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == PuzzleBadgesCategory) {
                // BadgeEditForm handles PuzzleBadgesCategory and is a third badge dialog besides
                // BadgeForm and SalesBadgeForm.
                BadgeEditForm dialog = new BadgeEditForm(AppFolder, ukol, Texts, PuzzleBadgesCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == CupCategory) {
                // RuleEditDialog opens for cups here and for statues and figurines in the next two
                // branches.
                RuleEditDialog dialog = new RuleEditDialog(AppFolder, ukol, Texts, CupCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == StatueCategory) {
                RuleEditDialog dialog = new RuleEditDialog(AppFolder, ukol, Texts, StatueCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == FigurineCategory) {
                RuleEditDialog dialog = new RuleEditDialog(AppFolder, ukol, Texts, FigurineCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == FirearmWeaponsCategory) {
                // WeaponDetailForm handles FirearmWeaponsCategory, while SecondaryWeaponsCategory
                // is part of the DecorationForm group above.
                WeaponDetailForm dialog = new WeaponDetailForm(AppFolder, ukol, Texts, FirearmWeaponsCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == MechanicalToysCategory) {
                // MechanicalToysCategory opens ItemDetailForm, a different class from the
                // ItemDetailForm2 used for holiday stamps and tourist badges.
                ItemDetailForm dialog = new ItemDetailForm(AppFolder, ukol, Texts, MechanicalToysCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == RecipeCategory) {
                // RecipeForm is reached only through RecipeCategory.
                RecipeForm dialog = new RecipeForm(AppFolder, ukol, Texts, RecipeCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == SubscriberCategory) {
                // CustomerPurchaseForm is shared with the Subscriber2Category branch that follows.
                CustomerPurchaseForm dialog = new CustomerPurchaseForm(AppFolder, ukol, Texts, SubscriberCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == Subscriber2Category) {
                CustomerPurchaseForm dialog = new CustomerPurchaseForm(AppFolder, ukol, Texts, Subscriber2Category, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == UniversalCategory) {
                // UniversalCardForm takes one more argument than the other dialogs: an empty
                // string placed between ShowImages and IsExporting.
                UniversalCardForm dialog = new UniversalCardForm(AppFolder, ukol, Texts, UniversalCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, string.Empty, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == StoneFossilsCategory) {
                // FolderInsertDialog is reached only through StoneFossilsCategory.
                FolderInsertDialog dialog = new FolderInsertDialog(AppFolder, ukol, Texts, StoneFossilsCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == MusclesCategory) {
                // MainForm2 is opened as a modal dialog for MusclesCategory here and
                // LeatherCategory in the next branch.
                MainForm2 dialog = new MainForm2(AppFolder, ukol, Texts, MusclesCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == LeatherCategory) {
                MainForm2 dialog = new MainForm2(AppFolder, ukol, Texts, LeatherCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            } else if (dialogTyp == LotteryCategory) {
                // LotDetailForm handles LotteryCategory, the last category tested; any other value
                // leaves the chain without opening a dialog.
                LotDetailForm dialog = new LotDetailForm(AppFolder, ukol, Texts, LotteryCategory, vniKey, vysledekKey, postihKey, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowImages, IsExporting);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    return;
                }
                UseFormattedCodes = dialog.UseFormattedCodes;
            }
            // Reached after an accepted dialog or when no branch matched, and skipped only by the
            // early returns, Cancel among them. Because each dialog is modal, RefreshList runs
            // only after that dialog has closed.
            RefreshList();
        }
    }
}

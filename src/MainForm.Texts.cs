/*
 * Sets the captions of the main form's controls from the Texts strings, and opens the item that
 * sits behind either of two picture boxes. ApplyLocalizedTexts reads PageNumber and ShowImages
 * while it runs, so two of its captions depend on their values at the time of the call. The whole
 * assignment sequence is inside one try with an empty catch, so if one assignment throws, the
 * captions after it keep their old text and no error surfaces. OtevritObrazek takes entries 1 and
 * 2 of RecordLines and hands them to the system to open.
 */
namespace Zenrilin {
    public partial class MainForm : CollectionForm {
        #region ================= Definice pomocných funkcù ===================

        /// <summary>
        /// Writes every caption in one pass from the Texts strings. Some strings are reused across
        /// controls: Texts.Filter labels both the filter group box and the filter button.
        /// Texts.Some and Texts.AllLower label both the "contains" and the "not contains" radio
        /// pairs, so changing one of those strings changes both groups.
        /// </summary>
        private void ApplyLocalizedTexts() {
            try {
                gbFiltr.Text = Texts.Filter;
                gbVyber.Text = Texts.SelectionFromLists;
                lblSoubor.Text = Texts.File;
                lblKatalog.Text = Texts.Catalog;
                lblKapitola.Text = Texts.Chapter;
                lblZobrazit.Text = Texts.Show;
                activeCheck.Text = Texts.Active;
                chkUzavrene.Text = Texts.ClosedLower;
                chkSmazane.Text = Texts.DeletedLower;
                butFiltr.Text = Texts.Filter;
                gbFullTextObsahuje.Text = Texts.FullTextSearchContaining;
                containsLabel.Text = Texts.Contains;
                rbObsahujeNektere.Text = Texts.Some;
                rbObsahujeVsechny.Text = Texts.AllLower;
                gbVyraditZeSeznamu.Text = Texts.TakeFromList;
                chkMince.Text = Texts.Coins;
                chkMinceSeznam.Text = Texts.CoinLists;
                chkPohlednice.Text = Texts.Postcard;
                chkMedaile.Text = Texts.Medals;
                chkZetony.Text = Texts.Tokens;
                chkUceloveZnamky.Text = Texts.EmergencyMoneyCompanies;
                chkNouzoveMince.Text = Texts.EmergencyMoneyCities;
                dogBadgesBox.Text = Texts.DogTags;
                chkPlakety.Text = Texts.Plaques;
                chkVyznamenani.Text = Texts.Decorations;
                chkBankovky.Text = Texts.Banknotes;
                chkZnamkyTaboru.Text = Texts.CampMoney;
                chkSvatostky.Text = Texts.SacramentThemes;
                chkTuristickeStitky.Text = Texts.TouristTags;
                chkPostovniZnamky.Text = Texts.Stamps;
                chkLiteraturu.Text = Texts.Publications;
                chkInvesticniPredmety.Text = Texts.Investments;
                badgesCheck.Text = Texts.Badges;
                chkModely.Text = Texts.Models;
                chkVlacky.Text = Texts.Trains;
                chkFotografie.Text = Texts.Photos;
                chkHodinky.Text = Texts.Wristwatch;
                chkHudebniNosice.Text = Texts.MusicMedia;
                chkMineraly.Text = Texts.Minerals;
                chkObrazy.Text = Texts.Paintings;
                chkPivniKuriozity.Text = Texts.BeerCuriosities;
                headwearBox.Text = Texts.Headgear;
                chkRozlisovaciZnaky.Text = Texts.Insignia;
                chkSecneZbrane.Text = Texts.BladedWeapons;
                chkSochyASosky.Text = Texts.StatuesAndStatuettes;
                chkStrelneZbrane.Text = Texts.Firearms;
                chkMechanickeBudiky.Text = Texts.MechanicalAlarmClocks;
                chkTechnika.Text = Texts.Technology;
                chkUniformy.Text = Texts.Uniforms;
                chkZkameneliny.Text = Texts.Fossils;
                chkMusle.Text = Texts.Shell;
                chkLastury.Text = Texts.Scallops;
                chkMeteority.Text = Texts.Meteorites;
                chkSportovniKarticky.Text = Texts.SportsCards;
                chkLosy.Text = Texts.Tickets;
                chkUniverzalniKarty.Text = Texts.UniversalCards;
                chkRecepty.Text = Texts.Recipes;
                // Only PageNumber 1 gives the clients group the participant label. Every other
                // value, 0 and negatives included, gives it the customers title.
                if (PageNumber == 1) {
                    clientsBox.Text = Texts.ParticipantLabel;
                } else {
                    clientsBox.Text = Texts.CustomersTitle;
                }
                butDefault.Text = Texts.DefaultShort;
                selectAllButton.Text = Texts.Everything;
                butZrusitZatrzeni.Text = Texts.DeletedShort;
                immediateCheck.Text = Texts.FilterImmediately;
                gbFullTextNeobsahuje.Text = Texts.FullTextSearchNotContaining;
                notContainsLabel.Text = Texts.NotContains;
                rbNeobsahujeNektere.Text = Texts.Some;
                excludesAllRadio.Text = Texts.AllLower;
                listGroup.Text = Texts.ItemList;
                gbLicZenrilin.Text = Texts.Obverse;
                gbRubZenrilin.Text = Texts.Reverse;
                gbDetail.Text = Texts.Detail;
                lblNominal.Text = Texts.Denomination;
                lblKatalogCislo.Text = Texts.CatalogNumber;
                yearLabel.Text = Texts.Year;
                // When ShowImages is true, the record-number label reads as an increment number.
                // When it is false, the label reads as a record number, so the same field is
                // captioned according to the current image mode.
                if (ShowImages) {
                    lblEvidCislo.Text = Texts.IncrementNumber;
                } else {
                    lblEvidCislo.Text = Texts.RecordNumber;
                }
                noteLabel.Text = Texts.Note;
                gbNastaveni.Text = Texts.LanguageAndColors;
                lblLanguage.Text = Texts.PublicationLanguage;
                lblBarvaDialogu.Text = Texts.DialogColor;
                lblBarvaButtonu.Text = Texts.ButtonColor;
                lblBarvaEditu.Text = Texts.ElementColor;
                gbPocetPolozekSeznamu.Text = Texts.ItemCount;
                butJakZacit.Text = Texts.HowToStart;
                butLicence.Text = Texts.License;
                butNovinky.Text = Texts.Info;
                butStorno.Text = Texts.Close;
                chkFiltr.Text = Texts.SaveFilter;
                butStatistika.Text = Texts.Statistics;
                chkRychleVkladani.Text = Texts.LightBox;
                chkMimoSbirku.Text = Texts.NotInCollectionLower;
                butRozsirenyFiltr.Text = Texts.AdvancedFilter;
                butSmazatFiltr.Text = Texts.ClearFilter;
                butAktualizovat.Text = Texts.Update;
                butManual.Text = Texts.Manual;
                butTisk.Text = Texts.Print;
                butExport.Text = Texts.Export;
                butImport.Text = Texts.Import;
                htmlButton.Text = Texts.Html;
                butZalohovat.Text = Texts.Backup;
                butNastaveni.Text = Texts.Settings;
                chkAutomatickyZalohovat.Text = Texts.AutomaticBackup;
            } catch {
            }
        }

        #region --- Obrázky ---

        /// <summary>
        /// Chooses which RecordLines entry to open by the Name of the picture box passed in, not by
        /// its contents. A box named "obrazek1" opens entry 1 and one named "obrazek2" opens entry
        /// 2. Any other name does nothing. RecordLines must hold at least three entries, otherwise
        /// indexing it throws before the emptiness check runs.
        /// </summary>
        private void OtevritObrazek(System.Windows.Forms.PictureBox pictureBox) {
            // Null or empty entries are skipped, so a record without a first image path opens
            // nothing.
            if (pictureBox.Name == "obrazek1" && !string.IsNullOrEmpty(RecordLines[1])) {
                // Process.Start with a single string lets the operating system open it, so a file
                // path launches the program registered for that file type. A missing file makes
                // this call throw, and nothing in this method catches that.
                System.Diagnostics.Process.Start(RecordLines[1]);
            }
            // Checked independently of the first test rather than as an else, but a single name
            // can match only one of the two literals.
            if (pictureBox.Name == "obrazek2" && !string.IsNullOrEmpty(RecordLines[2])) {
                System.Diagnostics.Process.Start(RecordLines[2]);
            }
        }
        #endregion

        #endregion
    }
}

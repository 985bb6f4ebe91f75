/*
 * Fills a detail panel when the selection in the entry list box changes. The selected row's text
 * is split on semicolons, and its fifth field is an id looked up against the Position of each item
 * in entries. That lookup supplies the category, three key parts, an item number, a note and two
 * extra fields. The category picks the captions for the group box and the labels; the universal
 * category reads its captions from a settings file instead. The key and number then drive the
 * picture display and a per-item note file. The row's first four fields fill the text boxes, and
 * each box gets a copy menu or a no-offer menu depending on whether it ends up empty.
 */
using System;
using System.Management;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace Zenrilin
{
    public partial class MainForm : CollectionForm
    {
        /// <summary>
        /// Runs on every selection change and rebuilds captions, pictures, values and menus for the
        /// selected entry. Captions that no branch sets keep whatever the previously shown entry
        /// left in them.
        /// </summary>
        private void OnSelectedIndexChanged(object sender, EventArgs eventArgs)
        {
            // SelectedIndex is -1 when nothing is selected, for example after the list is cleared,
            // so returning leaves the panel showing the previous entry.
            int e = listSeznam.SelectedIndex;
            if (e < 0)
            {
                return;
            }

            string line = string.Empty;
            // A null item or an item whose text is empty also returns early, before any control is
            // changed.
            if (listSeznam.Items[e] != null)
            {
                line = listSeznam.Items[e].ToString();
            }
            else
            {
                return;
            }
            if (string.IsNullOrEmpty(line))
            {
                return;
            }

            string[] fields = null;
            // The row text carries the four displayed values in fields 0 to 3 and the numeric id
            // in field 4. It needs at least five fields, and field 4 must parse as an integer for
            // Convert.ToInt32 to succeed.
            fields = line.Split(';');
            int id = Convert.ToInt32(fields[4]);

            string category = string.Empty;
            string keyPrefix = string.Empty;
            string keyGroup = string.Empty;
            string keySuffix = string.Empty;
            int number = 0;
            string note = string.Empty;
            string subtitle = string.Empty;
            string typeName = string.Empty;
            // The loop has no break, so if several items share the same Position the last one
            // wins. If none matches, every string stays empty and number stays 0, and no category
            // branch below applies.
            foreach (CatalogItem item in entries)
            {
                if (id == item.Position)
                {
                    category = item.Category;
                    keyPrefix = item.FileName;
                    keyGroup = item.CatalogName;
                    keySuffix = item.ChapterName;
                    number = item.ItemNumber;
                    note = item.Field42;
                    subtitle = item.Field19;
                    typeName = item.Field21;
                }
            }

            // Exactly one branch of this chain can run. Each branch sets the group box caption and
            // the two main label captions, and some also set the catalog label or the record
            // label. Those branches must appear in the exclusion lists further down, or their
            // captions would be overwritten.
            if (category == CoinsCategory)
            {
                this.gbDetail.Text = Texts.CoinDetail;
                lblNominal.Text = Texts.Denomination;
                yearLabel.Text = Texts.Year;
            }

            else if (category == CoinsMemoryType)
            {
                this.gbDetail.Text = Texts.CommemorativeCoinDetail;
                lblNominal.Text = Texts.Denomination;
                yearLabel.Text = Texts.Year;
            }
            else if (category == CoinsMemoryTradeType)
            {
                this.gbDetail.Text = Texts.BusinessCommemorativeCoinDetail;
                lblNominal.Text = Texts.Denomination;
                yearLabel.Text = Texts.Year;
            }
            else if (category == CoinsMediumCategory)
            {
                // The catalog label caption set here survives because this category is excluded
                // from the default catalog caption applied after the chain.
                this.gbDetail.Text = Texts.NewMedievalCoinsCard;
                lblNominal.Text = Texts.Denomination;
                yearLabel.Text = Texts.YearOfIssue;
                lblKatalogCislo.Text = Texts.Citation1;
            }
            else if (category == CoinsCirculationCategory)
            {
                this.gbDetail.Text = Texts.ChurchCoinDetail;
                lblNominal.Text = Texts.Denomination;
                yearLabel.Text = Texts.YearOfIssue;
                lblKatalogCislo.Text = Texts.Citation1;
            }
            else if (category == CoinsChapterCategory)
            {
                this.gbDetail.Text = Texts.CoinListDetail;
                lblNominal.Text = Texts.Denomination;
                yearLabel.Text = Texts.Year;
            }
            else if (category == MedalsCategory)
            {
                this.gbDetail.Text = Texts.MedalDetail;
                lblNominal.Text = Texts.Occasion;
                yearLabel.Text = Texts.YearNumber;
            }
            else if (category == MedalsTradeCategory)
            {
                this.gbDetail.Text = Texts.BusinessMedalDetail;
                lblNominal.Text = Texts.Occasion;
                yearLabel.Text = Texts.Type;
            }
            else if (category == TokensCategory)
            {
                this.gbDetail.Text = Texts.TokenDetail;
                lblNominal.Text = Texts.Occasion;
                yearLabel.Text = Texts.YearNumber;
            }
            else if (category == PlaquesCategory)
            {
                this.gbDetail.Text = Texts.PlaqueDetail;
                lblNominal.Text = Texts.Occasion;
                yearLabel.Text = Texts.YearNumber;
            }

            else if (category == BanknotesCategory)
            {
                this.gbDetail.Text = Texts.BanknoteDetail;
                lblNominal.Text = Texts.Specimen;
                yearLabel.Text = Texts.Series;
            }
            else if (category == TrainsCategory)
            {
                this.gbDetail.Text = Texts.TrainDetail;
                lblNominal.Text = Texts.Description;
                yearLabel.Text = Texts.Designation;
            }
            else if (category == ModelsCategory)
            {
                this.gbDetail.Text = Texts.MilitaryModelDetail;
                // A non-empty subtitle is appended after a space; for a caption "X" and subtitle
                // "Y" the group box reads "X Y".
                if (!string.IsNullOrEmpty(subtitle))
                {
                    gbDetail.Text = gbDetail.Text + " " + subtitle;
                }
                lblNominal.Text = Texts.Name;
                yearLabel.Text = Texts.Scale;
            }
            else if (category == CivilianModelsCategory)
            {
                this.gbDetail.Text = Texts.CivilModelDetail;
                if (!string.IsNullOrEmpty(subtitle))
                {
                    gbDetail.Text = gbDetail.Text + " " + subtitle;
                }
                lblNominal.Text = Texts.Name;
                yearLabel.Text = Texts.Scale;
            }
            else if (category == UtilityStampCategory)
            {
                this.gbDetail.Text = Texts.EmergencyMoneyCompanyDetail;
                lblNominal.Text = Texts.Denomination;
                yearLabel.Text = Texts.Year;
            }
            else if (category == EmergencyCoinsCategory)
            {
                this.gbDetail.Text = Texts.EmergencyMoneyCityDetail;
                lblNominal.Text = Texts.Denomination;
                yearLabel.Text = Texts.Year;
            }
            else if (category == StampAlbumCategory)
            {
                this.gbDetail.Text = Texts.CampMoneyDetail;
                lblNominal.Text = Texts.Denomination;
                yearLabel.Text = Texts.Year;
            }
            else if (category == DogStampCategory)
            {
                this.gbDetail.Text = Texts.DogTagDetail;
                lblNominal.Text = Texts.City;
                yearLabel.Text = Texts.YearNumber;
            }
            else if (category == CommemorativesCategory || category == UniformCategory || category == CoverHeadingsCategory || category == TechnologyCategory || category == WatchesCategory || category == PicturesACategory || category == PicturesBCategory || category == SportsCardCategory)
            {
                this.gbDetail.Text = Texts.DecorationDetail;
                lblNominal.Text = Texts.Description;
                yearLabel.Text = Texts.Dated;
            }
            else if (category == CommemorativesBCategory)
            {
                this.gbDetail.Text = Texts.DecorationDetail;
                lblNominal.Text = Texts.Description;
                yearLabel.Text = Texts.Dated;
            }
            else if (category == CommemorativesTradeType || category == SecondaryWeaponsCategory)
            {
                this.gbDetail.Text = Texts.BusinessDecorationDetail;
                lblNominal.Text = Texts.Description;
                yearLabel.Text = Texts.Type;
            }
            else if (category == HolidayStampCategory)
            {
                this.gbDetail.Text = Texts.SacramentThemeDetail;
                lblNominal.Text = Texts.Place;
                yearLabel.Text = Texts.Dated;
            }
            else if (category == TouristBadgeType)
            {
                this.gbDetail.Text = Texts.TouristTagDetail;
                lblNominal.Text = Texts.Place;
                yearLabel.Text = Texts.Area;
            }
            else if (category == BadgesCategory)
            {
                this.gbDetail.Text = Texts.BadgeDetail;
                lblNominal.Text = Texts.Description;
                yearLabel.Text = Texts.YearNumber;
            }
            else if (category == BadgesTradeCategory)
            {
                this.gbDetail.Text = Texts.BusinessBadgeDetail;
                lblNominal.Text = Texts.Description;
                yearLabel.Text = Texts.Type;
            }
            else if (category == InvestmentItemsCategory)
            {
                this.gbDetail.Text = Texts.InvestmentDetail;
                lblNominal.Text = Texts.Subject;
                yearLabel.Text = Texts.Material;
            }
            else if (category == PostcardsCategory || category == PostcardsBCategory)
            {
                this.gbDetail.Text = Texts.PostcardDetail;
                lblNominal.Text = Texts.Description;
                yearLabel.Text = Texts.Dated;
            }
            else if (category == PostalStampCategory)
            {
                this.gbDetail.Text = Texts.StampDetail;
                lblNominal.Text = Texts.Value;
                yearLabel.Text = Texts.Occasion;
            }
            else if (category == LiteratureCategory)
            {
                this.gbDetail.Text = Texts.PublicationDetail;
                lblNominal.Text = Texts.Name;
                yearLabel.Text = Texts.IssueYear;
            }
            else if (category == PhotosACategory || category == PhotosBCategory)
            {
                this.gbDetail.Text = Texts.PhotoDetail;
                lblNominal.Text = Texts.Description;
                yearLabel.Text = Texts.Theme;

                lblKatalogCislo.Text = Texts.Photographer;
            }
            else if (category == PictureCategory)
            {
                this.gbDetail.Text = Texts.ImageDetail;
                lblNominal.Text = Texts.Name;
                yearLabel.Text = Texts.Description;
                lblKatalogCislo.Text = Texts.Author;
            }
            else if (category == MusicCarrierCategory)
            {
                // Here a non-empty subtitle replaces the category caption instead of being
                // appended. The result is the generic detail text, a space and the subtitle;
                // without a subtitle the category's own caption is used.
                if (!string.IsNullOrEmpty(subtitle))
                {
                    this.gbDetail.Text = Texts.Detail + " " + subtitle;
                }
                else
                {
                    this.gbDetail.Text = Texts.MusicMediumDetail;
                }
                lblNominal.Text = Texts.Performer;
                yearLabel.Text = Texts.Name;
                lblKatalogCislo.Text = Texts.Medium;
            }
            else if (category == MineralsCategory)
            {
                this.gbDetail.Text = Texts.MineralDetail;
                lblNominal.Text = Texts.Name;
                yearLabel.Text = Texts.MineralComposition;
                lblKatalogCislo.Text = Texts.Specimen;
            }
            else if (category == MeteoritesCategory)
            {
                this.gbDetail.Text = Texts.MeteoriteDetail;
                lblNominal.Text = Texts.Name;
                yearLabel.Text = Texts.MineralComposition;
                lblKatalogCislo.Text = Texts.References;
            }
            else if (category == BeerCoastersCategory)
            {
                if (!string.IsNullOrEmpty(subtitle))
                {
                    this.gbDetail.Text = Texts.Detail + " " + subtitle;
                }
                else
                {
                    this.gbDetail.Text = Texts.BeerCuriosityDetail;
                }
                lblNominal.Text = Texts.Subject;
                yearLabel.Text = Texts.Name;
            }
            else if (category == PuzzleBadgesCategory)
            {
                if (!string.IsNullOrEmpty(subtitle))
                {
                    this.gbDetail.Text = Texts.Detail + " " + subtitle;
                }
                else
                {
                    this.gbDetail.Text = Texts.InsigniaDetail;
                }
                lblNominal.Text = Texts.Description;
                yearLabel.Text = Texts.InsigniaType;
            }

            else if (category == CupCategory)
            {
                this.gbDetail.Text = Texts.StatuetteDetail;
                lblNominal.Text = Texts.Name;
                yearLabel.Text = Texts.Theme;

            }
            else if (category == StatueCategory)
            {
                this.gbDetail.Text = Texts.StatueDetail;
                lblNominal.Text = Texts.Name;
                yearLabel.Text = Texts.Theme;

            }
            else if (category == FigurineCategory)
            {
                this.gbDetail.Text = Texts.FigureDetail;
                lblNominal.Text = Texts.Name;
                yearLabel.Text = Texts.Theme;

            }
            else if (category == FirearmWeaponsCategory)
            {
                if (!string.IsNullOrEmpty(subtitle))
                {
                    this.gbDetail.Text = Texts.Detail + " " + subtitle;
                }
                else
                {
                    this.gbDetail.Text = Texts.FirearmDetail;
                }
                lblNominal.Text = Texts.Name;
                yearLabel.Text = Texts.Specimen;


            }
            else if (category == MechanicalToysCategory)
            {
                this.gbDetail.Text = Texts.MechanicalAlarmClockDetail;
                lblNominal.Text = Texts.Subject;
                yearLabel.Text = Texts.Description;
                lblKatalogCislo.Text = Texts.Manufacturer;
            }
            else if (category == StoneFossilsCategory)
            {
                this.gbDetail.Text = Texts.FossilDetail;
                if (!string.IsNullOrEmpty(subtitle))
                {
                    gbDetail.Text = gbDetail.Text + " " + subtitle;
                }
                lblNominal.Text = Texts.Genus;
                yearLabel.Text = Texts.FossilSpecies;
                lblKatalogCislo.Text = Texts.Holotype;
            }
            else if (category == MusclesCategory)
            {
                this.gbDetail.Text = Texts.ShellDetail;
                lblNominal.Text = Texts.Genus;
                yearLabel.Text = Texts.FossilSpecies;
                lblKatalogCislo.Text = Texts.Holotype;
            }
            else if (category == LeatherCategory)
            {
                this.gbDetail.Text = Texts.ScallopDetail;
                lblNominal.Text = Texts.Genus;
                yearLabel.Text = Texts.FossilSpecies;
                lblKatalogCislo.Text = Texts.Holotype;
            }
            else if (category == LotteryCategory)
            {
                this.gbDetail.Text = Texts.LotteryTicketDetail;
                lblNominal.Text = Texts.Sequence;
                yearLabel.Text = Texts.Lottery;
                lblKatalogCislo.Text = Texts.PublishingHouse;

            }
            else if (category == UniversalCategory)
            {
                // The type name is appended after a space even when it is empty, so an empty
                // typeName leaves a trailing space.
                this.gbDetail.Text = Texts.Detail + " " + typeName;
                // Each non-empty line of the settings file is split on semicolons. Column 1 is
                // compared with typeName, and columns 2, 3 and 4 become the three label captions.
                // A matching line therefore needs at least five columns.
                StreamReader reader = new StreamReader(AppFolder + "\\\\Nastaveni\\\\NastaveniUniverzalniA.ptr");
                string settingsLine = "";
                string[] columns = null;
                // There is no break, so the last matching line decides the captions. If no line
                // matches, the three labels keep their previous captions, and the catalog label is
                // also left alone because this category is excluded from the default below.
                while (!reader.EndOfStream)
                {
                    settingsLine = reader.ReadLine();
                    if (!string.IsNullOrEmpty(settingsLine))
                    {
                        columns = settingsLine.Split(';');
                        if (typeName == columns[1].ToString())
                        {
                            this.lblNominal.Text = columns[2].ToString();
                            this.yearLabel.Text = columns[3].ToString();
                            this.lblKatalogCislo.Text = columns[4].ToString();
                        }
                    }
                }
                reader.Close();


            }
            else if (category == RecipeCategory)
            {

                this.gbDetail.Text = Texts.Detail;
                if (!string.IsNullOrEmpty(subtitle))
                {
                    gbDetail.Text = gbDetail.Text + " " + subtitle;
                }
                lblNominal.Text = Texts.Name;
                yearLabel.Text = Texts.Author;
                lblKatalogCislo.Text = Texts.State;

            }

            else if (category == Subscriber2Category)
            {
                // Both subscriber categories also set the record label caption, so they are
                // excluded from the record caption logic after the chain.
                this.gbDetail.Text = Texts.CustomerDetail;
                lblNominal.Text = Texts.FirstName;
                yearLabel.Text = Texts.LastName;
                lblKatalogCislo.Text = Texts.EmailAddress;
                lblEvidCislo.Text = Texts.CollectorNumber;

            }

            else if (category == SubscriberCategory)
            {
                this.gbDetail.Text = Texts.ParticipantDetail;
                lblNominal.Text = Texts.FirstName;
                yearLabel.Text = Texts.LastName;
                lblKatalogCislo.Text = Texts.EmailAddress;
                lblEvidCislo.Text = Texts.CollectorNumber;

            }

            // Applies the default catalog caption to every category that does not set its own. The
            // excluded categories are exactly those whose branch assigns lblKatalogCislo; adding
            // such a branch without extending this list would overwrite its caption.
            if (category != StoneFossilsCategory && category != MusclesCategory && category != LeatherCategory && category != PhotosACategory && category != PhotosBCategory && category != MusicCarrierCategory && category != MechanicalToysCategory && category != MineralsCategory && category != UniversalCategory && category != RecipeCategory && category != LotteryCategory && category != CoinsCirculationCategory && category != CoinsMediumCategory && category != MeteoritesCategory && category != PictureCategory && category != Subscriber2Category && category != SubscriberCategory)
            {
                lblKatalogCislo.Text = Texts.CatalogNumber;
            }
            // For everything except the two subscriber categories, the record caption depends on
            // ShowImages: the short increment text when it is set, the short record text
            // otherwise.
            if (category != Subscriber2Category && category != SubscriberCategory)
            {
                if (ShowImages)
                {
                    lblEvidCislo.Text = Texts.IncrementNumberShort;
                }
                else
                {
                    lblEvidCislo.Text = Texts.RecordNumberShort;
                }
            }

            // The picture key is the plain concatenation of the three key parts. For example,
            // prefix "a", group "b" and suffix "c" with number 7 call ShowPictures with "abc" and
            // 7.
            ShowPictures(keyPrefix + keyGroup + keySuffix, number);
            // For subscriber rows the first two fields are swapped. Field 1 goes to the box under
            // the first name caption and field 0 to the box under the last name caption; other
            // categories show fields 0 and 1 in order.
            if (category == Subscriber2Category || category == SubscriberCategory)
            {
                // Field values encode literal semicolons as SemicolonMarker because ';' separates
                // the fields of the row. Replacing the marker restores them for display.
                txtNominal.Text = Convert.ToString(fields[1]).Replace(SemicolonMarker, ";");
                txtRocnik.Text = Convert.ToString(fields[0]).Replace(SemicolonMarker, ";");
            }
            else
            {
                txtNominal.Text = Convert.ToString(fields[0]).Replace(SemicolonMarker, ";");
                txtRocnik.Text = Convert.ToString(fields[1]).Replace(SemicolonMarker, ";");
            }
            txtKatalogCislo.Text = Convert.ToString(fields[2]).Replace(SemicolonMarker, ";");
            txtEvidCislo.Text = Convert.ToString(fields[3]).Replace(SemicolonMarker, ";");


            // The note file path is built from the application folder, the Poznamky subfolder, the
            // same key used for pictures, an underscore and the number, with a .ptr extension. For
            // key "abc" and number 7 the file name is abc_7.ptr.
            txtPoznamka.Text = ReadTextFile(AppFolder + "\\Poznamky\\" + keyPrefix + keyGroup + keySuffix + "_" + number.ToString() + ".ptr");
            // When the note file gives no text, the note stored on the item is shown instead. Its
            // SemicolonMarker becomes ';' and its EnterMarker becomes a CR LF line break, so a
            // multi-line note displays as separate lines.
            if (string.IsNullOrEmpty(txtPoznamka.Text))
            {
                txtPoznamka.Text = note.Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
            }

            // A value that is exactly one space counts as empty and is cleared. For example, " "
            // becomes "", while "  " or " a" is kept unchanged.
            if (txtNominal.Text.Length == 1 && txtNominal.Text == " ")
            {
                this.txtNominal.Text = string.Empty;
            }

            if (this.txtRocnik.Text.Length == 1 && this.txtRocnik.Text == " ")
            {
                this.txtRocnik.Text = string.Empty;
            }
            if (this.txtKatalogCislo.Text.Length == 1 && this.txtKatalogCislo.Text == " ")
            {
                this.txtKatalogCislo.Text = string.Empty;
            }
            if (this.txtEvidCislo.Text.Length == 1 && this.txtEvidCislo.Text == " ")
            {
                this.txtEvidCislo.Text = string.Empty;
            }

            // Menus are assigned only after the single-space clearing, so a field stored as " "
            // gets the no-offer menu rather than a copy menu. An empty box gets AddContextMenu
            // with a null second argument and the no-offer text; a filled box gets the copy menu.
            if (string.IsNullOrEmpty(txtNominal.Text))
            {
                AddContextMenu(this.txtNominal, null, Texts.NoOffer);
            }
            else
            {
                AddCopyContextMenu(this.txtNominal, Texts.Copy);
            }

            // The same empty-or-filled choice is applied to the catalog number box.
            if (string.IsNullOrEmpty(txtKatalogCislo.Text))
            {
                AddContextMenu(this.txtKatalogCislo, null, Texts.NoOffer);
            }
            else
            {
                AddCopyContextMenu(this.txtKatalogCislo, Texts.Copy);
            }

            // The same choice is applied to the second value box.
            if (string.IsNullOrEmpty(txtRocnik.Text))
            {
                AddContextMenu(this.txtRocnik, null, Texts.NoOffer);
            }
            else
            {
                AddCopyContextMenu(this.txtRocnik, Texts.Copy);
            }

            // The same choice is applied to the record number box.
            if (string.IsNullOrEmpty(txtEvidCislo.Text))
            {
                AddContextMenu(this.txtEvidCislo, null, Texts.NoOffer);
            }
            else
            {
                AddCopyContextMenu(this.txtEvidCislo, Texts.Copy);
            }

            // The note box is tested after the fallback to the stored note, so it gets a copy menu
            // whenever either the note file or the item's note has text.
            if (string.IsNullOrEmpty(txtPoznamka.Text))
            {
                AddContextMenu(this.txtPoznamka, null, Texts.NoOffer);
            }
            else
            {
                AddCopyContextMenu(this.txtPoznamka, Texts.Copy);
            }
        }
    }
}

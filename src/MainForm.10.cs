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
        /// Fills the detail panel for the selected list entry: heading and field captions by
        /// category, then the four field values, the note, the pictures and each box's context
        /// menu.
        /// </summary>
        private void OnSelectedIndexChanged(object sender, EventArgs eventArgs)
        {
            int e = listSeznam.SelectedIndex;
            if (e < 0)
            {
                return;
            }

            string line = string.Empty;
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
            fields = line.Split(';');
            // The list entry carries its values as semicolon-separated fields, and the fifth field
            // is the item id. Fewer than five fields throws IndexOutOfRangeException, and a
            // non-numeric id throws FormatException.
            int id = Convert.ToInt32(fields[4]);

            string category = string.Empty;
            string keyPrefix = string.Empty;
            string keyGroup = string.Empty;
            string keySuffix = string.Empty;
            int number = 0;
            string note = string.Empty;
            string subtitle = string.Empty;
            string typeName = string.Empty;
            // The loop does not stop at a match, so if two entries share the id, the last one
            // wins. If none matches, every value keeps its empty default and number stays 0.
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

            // Each category sets the panel heading and the nominal and year captions. Some also
            // set the catalogue-number caption, and the two subscriber categories set the evidence
            // caption too. A category not matched here keeps the captions of the previously
            // selected item.
            if (category == CoinsCategory)
            {
                this.gbDetail.Text = Texts.sdhfgrzfjksdgfsgdjsgdf;
                lblNominal.Text = Texts.hfgrzsjdgfhdgfsdsdf;
                yearLabel.Text = Texts.sdhgfrzfsjkdgfhsdghf;
            }

            else if (category == CoinsMemoryType)
            {
                this.gbDetail.Text = Texts.sdfgrzfjksadhfjksdfhjksd;
                lblNominal.Text = Texts.hfgrzsjdgfhdgfsdsdf;
                yearLabel.Text = Texts.sdhgfrzfsjkdgfhsdghf;
            }
            else if (category == CoinsMemoryTradeType)
            {
                this.gbDetail.Text = Texts.dsfguzfsdfgsdjfsgdfj;
                lblNominal.Text = Texts.hfgrzsjdgfhdgfsdsdf;
                yearLabel.Text = Texts.sdhgfrzfsjkdgfhsdghf;
            }
            else if (category == CoinsMediumCategory)
            {
                this.gbDetail.Text = Texts.gfsjkdfkdhjfhdghgd;
                lblNominal.Text = Texts.hfgrzsjdgfhdgfsdsdf;
                yearLabel.Text = Texts.ksdhfkdhfksdhfkjsdhf;
                lblKatalogCislo.Text = Texts.dshgfuzfjsdgfdsh;
            }
            else if (category == CoinsCirculationCategory)
            {
                this.gbDetail.Text = Texts.fguzrfksdjhfjkhdhfd;
                lblNominal.Text = Texts.hfgrzsjdgfhdgfsdsdf;
                yearLabel.Text = Texts.ksdhfkdhfksdhfkjsdhf;
                lblKatalogCislo.Text = Texts.dshgfuzfjsdgfdsh;
            }
            else if (category == CoinsChapterCategory)
            {
                this.gbDetail.Text = Texts.cvsdfjsdgfsdgfjsdgfsdh;
                lblNominal.Text = Texts.hfgrzsjdgfhdgfsdsdf;
                yearLabel.Text = Texts.sdhgfrzfsjkdgfhsdghf;
            }
            else if (category == MedalsCategory)
            {
                this.gbDetail.Text = Texts.shfgrzasjkghjsdgfsdjfs;
                lblNominal.Text = Texts.dasfgerfikshdfjksdf;
                yearLabel.Text = Texts.dsjfgkshdfksdjfhsdjkfd;
            }
            else if (category == MedalsTradeCategory)
            {
                this.gbDetail.Text = Texts.dhfgierufhksdfjksdfsd;
                lblNominal.Text = Texts.dasfgerfikshdfjksdf;
                yearLabel.Text = Texts.asdfguzfshkdfjsd;
            }
            else if (category == TokensCategory)
            {
                this.gbDetail.Text = Texts.hdsfgrzfjksdgfjhdgfsdf;
                lblNominal.Text = Texts.dasfgerfikshdfjksdf;
                yearLabel.Text = Texts.dsjfgkshdfksdjfhsdjkfd;
            }
            else if (category == PlaquesCategory)
            {
                this.gbDetail.Text = Texts.sdfgrzfjksdgfhdghsgh;
                lblNominal.Text = Texts.dasfgerfikshdfjksdf;
                yearLabel.Text = Texts.dsjfgkshdfksdjfhsdjkfd;
            }

            else if (category == BanknotesCategory)
            {
                this.gbDetail.Text = Texts.sdhfguzrfjksdhfjksdhfjks;
                lblNominal.Text = Texts.hfkhjksdhfjdfewe;
                yearLabel.Text = Texts.hfegirukhsdjkhdfew;
            }
            else if (category == TrainsCategory)
            {
                this.gbDetail.Text = Texts.hfguzksdjfkdfsdsfr;
                lblNominal.Text = Texts.sdgfuzrfsjkdgfsdhgfsdhf;
                yearLabel.Text = Texts.fguzrfksjdhfjksdhfs;
            }
            else if (category == ModelsCategory)
            {
                this.gbDetail.Text = Texts.jhfguzrfjksdhfjksds;
                // For models, a non-empty subtitle is appended to the heading after a space.
                if (!string.IsNullOrEmpty(subtitle))
                {
                    gbDetail.Text = gbDetail.Text + " " + subtitle;
                }
                lblNominal.Text = Texts.dfgusjdfhjksdhfjksd;
                yearLabel.Text = Texts.gfuzrfsjkdgsfsdser;
            }
            else if (category == CivilianModelsCategory)
            {
                this.gbDetail.Text = Texts.sdfgrzfsjkdfjdjfksd;
                if (!string.IsNullOrEmpty(subtitle))
                {
                    gbDetail.Text = gbDetail.Text + " " + subtitle;
                }
                lblNominal.Text = Texts.dfgusjdfhjksdhfjksd;
                yearLabel.Text = Texts.gfuzrfsjkdgsfsdser;
            }
            else if (category == UtilityStampCategory)
            {
                this.gbDetail.Text = Texts.shgdfrzfjksdgfhsdgsjsdfsd;
                lblNominal.Text = Texts.hfgrzsjdgfhdgfsdsdf;
                yearLabel.Text = Texts.sdhgfrzfsjkdgfhsdghf;
            }
            else if (category == EmergencyCoinsCategory)
            {
                this.gbDetail.Text = Texts.shdgfruzsfjdgfdghsdfh;
                lblNominal.Text = Texts.hfgrzsjdgfhdgfsdsdf;
                yearLabel.Text = Texts.sdhgfrzfsjkdgfhsdghf;
            }
            else if (category == StampAlbumCategory)
            {
                this.gbDetail.Text = Texts.sdhfgfjksdgfhgdfjsgdf;
                lblNominal.Text = Texts.hfgrzsjdgfhdgfsdsdf;
                yearLabel.Text = Texts.sdhgfrzfsjkdgfhsdghf;
            }
            else if (category == DogStampCategory)
            {
                this.gbDetail.Text = Texts.sdhgfrzfksjdhfdshfjksdhf;
                lblNominal.Text = Texts.hdfgsdfgshdgfjhsdgf;
                yearLabel.Text = Texts.dsjfgkshdfksdjfhsdjkfd;
            }
            else if (category == CommemorativesCategory || category == UniformCategory || category == CoverHeadingsCategory || category == TechnologyCategory || category == WatchesCategory || category == PicturesACategory || category == PicturesBCategory || category == SportsCardCategory)
            {
                this.gbDetail.Text = Texts.dsgfjsdgfhsdgfsdhfsd;
                lblNominal.Text = Texts.sdgfuzrfsjkdgfsdhgfsdhf;
                yearLabel.Text = Texts.sgdfrzfjsdfsdhgfsd;
            }
            else if (category == CommemorativesBCategory)
            {
                this.gbDetail.Text = Texts.dsgfjsdgfhsdgfsdhfsd;
                lblNominal.Text = Texts.sdgfuzrfsjkdgfsdhgfsdhf;
                yearLabel.Text = Texts.sgdfrzfjsdfsdhgfsd;
            }
            else if (category == CommemorativesTradeType || category == SecondaryWeaponsCategory)
            {
                this.gbDetail.Text = Texts.sdfguzjsdgfhdgdfsdfd;
                lblNominal.Text = Texts.sdgfuzrfsjkdgfsdhgfsdhf;
                yearLabel.Text = Texts.asdfguzfshkdfjsd;
            }
            else if (category == HolidayStampCategory)
            {
                this.gbDetail.Text = Texts.refjsdgfhsgdfdhgfdsfd;
                lblNominal.Text = Texts.dshfguzrfsjdfjhdfsjk;
                yearLabel.Text = Texts.sgdfrzfjsdfsdhgfsd;
            }
            else if (category == TouristBadgeType)
            {
                this.gbDetail.Text = Texts.djkshgrfisdhkfjkhf;
                lblNominal.Text = Texts.dshfguzrfsjdfjhdfsjk;
                yearLabel.Text = Texts.dsgfjrfksdhfsdjkf;
            }
            else if (category == BadgesCategory)
            {
                this.gbDetail.Text = Texts.sdghfezfjasghsdgdasd;
                lblNominal.Text = Texts.sdgfuzrfsjkdgfsdhgfsdhf;
                yearLabel.Text = Texts.dsjfgkshdfksdjfhsdjkfd;
            }
            else if (category == BadgesTradeCategory)
            {
                this.gbDetail.Text = Texts.dsgfuzsjkdfgsdfsdfssd;
                lblNominal.Text = Texts.sdgfuzrfsjkdgfsdhgfsdhf;
                yearLabel.Text = Texts.asdfguzfshkdfjsd;
            }
            else if (category == InvestmentItemsCategory)
            {
                this.gbDetail.Text = Texts.sdhgfrzsjdkgfdjsgfsdhfdf;
                lblNominal.Text = Texts.dsgfuzrfgsjkdgfhdgfssd;
                yearLabel.Text = Texts.dshgffhksdfjkdsfkd;
            }
            else if (category == PostcardsCategory || category == PostcardsBCategory)
            {
                this.gbDetail.Text = Texts.fgerujsfdfgsdfdgfjsgdfs;
                lblNominal.Text = Texts.sdgfuzrfsjkdgfsdhgfsdhf;
                yearLabel.Text = Texts.sgdfrzfjsdfsdhgfsd;
            }
            else if (category == PostalStampCategory)
            {
                this.gbDetail.Text = Texts.dhgfuzrfjksdgfdshfsdf;
                lblNominal.Text = Texts.fgzrfsjkdhhsdkjsfdd;
                yearLabel.Text = Texts.dasfgerfikshdfjksdf;
            }
            else if (category == LiteratureCategory)
            {
                this.gbDetail.Text = Texts.vcduzsfgjdfdgfjsdgf;
                lblNominal.Text = Texts.dfgusjdfhjksdhfjksd;
                yearLabel.Text = Texts.dksjfhdkfhsdjksfkdfsd;
            }
            else if (category == PhotosACategory || category == PhotosBCategory)
            {
                this.gbDetail.Text = Texts.dfguzsfdgfsdfhsgdf;
                lblNominal.Text = Texts.sdgfuzrfsjkdgfsdhgfsdhf;
                yearLabel.Text = Texts.dshfgrzfsjkdjksdhfjks;

                lblKatalogCislo.Text = Texts.sdfhgukdfhgjdfghdkjfhg;
            }
            else if (category == PictureCategory)
            {
                this.gbDetail.Text = Texts.dsfgrzsdkfjskdfdfsdf;
                lblNominal.Text = Texts.dfgusjdfhjksdhfjksd;
                yearLabel.Text = Texts.sdgfuzrfsjkdgfsdhgfsdhf;
                lblKatalogCislo.Text = Texts.dsjfhgrkshsdjkfhs;
            }
            else if (category == MusicCarrierCategory)
            {
                // With a subtitle, the heading is a shared prefix plus the subtitle in place of
                // the category's own text. Without one, the category's own heading is used.
                if (!string.IsNullOrEmpty(subtitle))
                {
                    this.gbDetail.Text = Texts.dsgfirufsdfhkdjhfksd + " " + subtitle;
                }
                else
                {
                    this.gbDetail.Text = Texts.dshgfuzrfkdjfsdk;
                }
                lblNominal.Text = Texts.dsghfuzrsfkjdfhd;
                yearLabel.Text = Texts.dfgusjdfhjksdhfjksd;
                lblKatalogCislo.Text = Texts.dsfguzrsfkdhfjsdf;
            }
            else if (category == MineralsCategory)
            {
                this.gbDetail.Text = Texts.dsghfiuskdhfdjhfs;
                lblNominal.Text = Texts.dfgusjdfhjksdhfjksd;
                yearLabel.Text = Texts.sdhgfzfskjdhfkjdsfd;
                lblKatalogCislo.Text = Texts.hfkhjksdhfjdfewe;
            }
            else if (category == MeteoritesCategory)
            {
                this.gbDetail.Text = Texts.dhsgfuzrfksjdgfgsdj;
                lblNominal.Text = Texts.dfgusjdfhjksdhfjksd;
                yearLabel.Text = Texts.sdhgfzfskjdhfkjdsfd;
                lblKatalogCislo.Text = Texts.dsgfuzrfsjdgfhgsdgsh;
            }
            else if (category == BeerCoastersCategory)
            {
                if (!string.IsNullOrEmpty(subtitle))
                {
                    this.gbDetail.Text = Texts.dsgfirufsdfhkdjhfksd + " " + subtitle;
                }
                else
                {
                    this.gbDetail.Text = Texts.dsgfuzrfsjkdhfjsdkf;
                }
                lblNominal.Text = Texts.dsgfuzrfgsjkdgfhdgfssd;
                yearLabel.Text = Texts.dfgusjdfhjksdhfjksd;
            }
            else if (category == PuzzleBadgesCategory)
            {
                if (!string.IsNullOrEmpty(subtitle))
                {
                    this.gbDetail.Text = Texts.dsgfirufsdfhkdjhfksd + " " + subtitle;
                }
                else
                {
                    this.gbDetail.Text = Texts.sdjfgzerufskdfjsdfh;
                }
                lblNominal.Text = Texts.sdgfuzrfsjkdgfsdhgfsdhf;
                yearLabel.Text = Texts.hsdgfrufksdhfjhsdjfk;
            }

            else if (category == CupCategory)
            {
                this.gbDetail.Text = Texts.dshgfuzjksfhjksdfd;
                lblNominal.Text = Texts.dfgusjdfhjksdhfjksd;
                yearLabel.Text = Texts.dshfgrzfsjkdjksdhfjks;

            }
            else if (category == StatueCategory)
            {
                this.gbDetail.Text = Texts.sdgfuzfsjkdfkhsdfjks;
                lblNominal.Text = Texts.dfgusjdfhjksdhfjksd;
                yearLabel.Text = Texts.dshfgrzfsjkdjksdhfjks;

            }
            else if (category == FigurineCategory)
            {
                this.gbDetail.Text = Texts.sdhgfuzfsjdgfsdgjgsd;
                lblNominal.Text = Texts.dfgusjdfhjksdhfjksd;
                yearLabel.Text = Texts.dshfgrzfsjkdjksdhfjks;

            }
            else if (category == FirearmWeaponsCategory)
            {
                if (!string.IsNullOrEmpty(subtitle))
                {
                    this.gbDetail.Text = Texts.dsgfirufsdfhkdjhfksd + " " + subtitle;
                }
                else
                {
                    this.gbDetail.Text = Texts.dsgjhjkfhsdfjkdhsfj;
                }
                lblNominal.Text = Texts.dfgusjdfhjksdhfjksd;
                yearLabel.Text = Texts.hfkhjksdhfjdfewe;


            }
            else if (category == MechanicalToysCategory)
            {
                this.gbDetail.Text = Texts.dsfgrfksjdfjhdjkfhsjd;
                lblNominal.Text = Texts.dsgfuzrfgsjkdgfhdgfssd;
                yearLabel.Text = Texts.sdgfuzrfsjkdgfsdhgfsdhf;
                lblKatalogCislo.Text = Texts.fhkjgfsjgfjhdgfjew;
            }
            else if (category == StoneFossilsCategory)
            {
                this.gbDetail.Text = Texts.sdfhgiurfksdhfdjkfh;
                if (!string.IsNullOrEmpty(subtitle))
                {
                    gbDetail.Text = gbDetail.Text + " " + subtitle;
                }
                lblNominal.Text = Texts.jhsdgfuzskdjfhsdkjhf;
                yearLabel.Text = Texts.hfgzersfkdhfjkfshd;
                lblKatalogCislo.Text = Texts.dsgfuskdjhfjsdfsd;
            }
            else if (category == MusclesCategory)
            {
                this.gbDetail.Text = Texts.sdgfuzskdhjhfksdjh;
                lblNominal.Text = Texts.jhsdgfuzskdjfhsdkjhf;
                yearLabel.Text = Texts.hfgzersfkdhfjkfshd;
                lblKatalogCislo.Text = Texts.dsgfuskdjhfjsdfsd;
            }
            else if (category == LeatherCategory)
            {
                this.gbDetail.Text = Texts.dfgrksdhfjdkfhdfsd;
                lblNominal.Text = Texts.jhsdgfuzskdjfhsdkjhf;
                yearLabel.Text = Texts.hfgzersfkdhfjkfshd;
                lblKatalogCislo.Text = Texts.dsgfuskdjhfjsdfsd;
            }
            else if (category == LotteryCategory)
            {
                this.gbDetail.Text = Texts.djgrzfwkejhfwjefwee;
                lblNominal.Text = Texts.dhkfgtuirhwkferjge;
                yearLabel.Text = Texts.dfgrzfkfjkerhf;
                lblKatalogCislo.Text = Texts.fgrzsjdgfhsdgshfsdsf;

            }
            else if (category == UniversalCategory)
            {
                // Universal items take their captions from a settings file. Column 1 is matched
                // against the item's type name, and columns 2 to 4 supply the nominal, year and
                // catalogue-number captions.
                this.gbDetail.Text = Texts.dsgfirufsdfhkdjhfksd + " " + typeName;
                // The path is built with doubled backslashes inside a regular string, so it holds
                // two backslash characters at each separator. If the file is missing or unreadable
                // this throws, and the reader is not closed on an exception.
                StreamReader reader = new StreamReader(AppFolder + "\\\\Nastaveni\\\\NastaveniUniverzalniA.ptr");
                string settingsLine = "";
                string[] columns = null;
                while (!reader.EndOfStream)
                {
                    settingsLine = reader.ReadLine();
                    if (!string.IsNullOrEmpty(settingsLine))
                    {
                        // Each non-empty line needs at least five columns, or the indexing throws.
                        // No break follows a match, so when several lines match, the last one sets
                        // the captions.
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

                // Recipes use the shared heading text, with the subtitle appended only when it is
                // present.
                this.gbDetail.Text = Texts.dsgfirufsdfhkdjhfksd;
                if (!string.IsNullOrEmpty(subtitle))
                {
                    gbDetail.Text = gbDetail.Text + " " + subtitle;
                }
                lblNominal.Text = Texts.dfgusjdfhjksdhfjksd;
                yearLabel.Text = Texts.dsjfhgrkshsdjkfhs;
                lblKatalogCislo.Text = Texts.dhsfguzrfkjfhdgfsdhdsd;

            }

            else if (category == Subscriber2Category)
            {
                this.gbDetail.Text = Texts.sdhgfuezsfkdfhjksdhfskd;
                lblNominal.Text = Texts.dgfuzfskdfgjsdgjkfsgdfh;
                yearLabel.Text = Texts.dfjgzrfskdhfdfjksdf;
                lblKatalogCislo.Text = Texts.dsfguzrfkhsdfhgsdhg;
                lblEvidCislo.Text = Texts.dhfgerzfksdhjfhjfk;

            }

            else if (category == SubscriberCategory)
            {
                this.gbDetail.Text = Texts.sdfguzsjdfdghfsjdshfsd;
                lblNominal.Text = Texts.dgfuzfskdfgjsdgjkfsgdfh;
                yearLabel.Text = Texts.dfjgzrfskdhfdfjksdf;
                lblKatalogCislo.Text = Texts.dsfguzrfkhsdfhgsdhg;
                lblEvidCislo.Text = Texts.dhfgerzfksdhjfhjfk;

            }

            // This is the catalogue-number caption for every category not listed here. Each listed
            // category sets its own caption in its branch, so a new category that sets that
            // caption must also be added to this list, or its caption is overwritten.
            if (category != StoneFossilsCategory && category != MusclesCategory && category != LeatherCategory && category != PhotosACategory && category != PhotosBCategory && category != MusicCarrierCategory && category != MechanicalToysCategory && category != MineralsCategory && category != UniversalCategory && category != RecipeCategory && category != LotteryCategory && category != CoinsCirculationCategory && category != CoinsMediumCategory && category != MeteoritesCategory && category != PictureCategory && category != Subscriber2Category && category != SubscriberCategory)
            {
                lblKatalogCislo.Text = Texts.shgdfrjsdgfhsdgfsdf;
            }
            // The subscriber categories set their own evidence caption. For all others it depends
            // on whether images are shown.
            if (category != Subscriber2Category && category != SubscriberCategory)
            {
                if (ShowImages)
                {
                    lblEvidCislo.Text = Texts.sdgfuzsjdfjhsdfjksd;
                }
                else
                {
                    lblEvidCislo.Text = Texts.dgfuzrfskjdhfjdkd;
                }
            }

            // The picture key is keyPrefix, keyGroup and keySuffix joined with no separator, and
            // number is passed alongside. For an id with no matching entry this is an empty key
            // with number 0.
            ShowPictures(keyPrefix + keyGroup + keySuffix, number);
            // For the subscriber categories the first two fields are swapped: field 1 goes to the
            // nominal box and field 0 to the year box. Every other category shows them in stored
            // order.
            if (category == Subscriber2Category || category == SubscriberCategory)
            {
                // Literal semicolons are stored as a marker so they do not split fields. They are
                // restored only after the split.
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


            // The note file is named by the picture key, an underscore and the number, for example
            // key "AB1" with number 7 gives "AB1_7.ptr". The note stored on the entry is used only
            // when that file yields empty text.
            txtPoznamka.Text = ReadTextFile(AppFolder + "\\Poznamky\\" + keyPrefix + keyGroup + keySuffix + "_" + number.ToString() + ".ptr");
            if (string.IsNullOrEmpty(txtPoznamka.Text))
            {
                // The stored note also encodes line breaks as a marker, and these become CRLF for
                // the multiline box.
                txtPoznamka.Text = note.Replace(SemicolonMarker, ";").Replace(EnterMarker, "\r\n");
            }

            // A single space stands for an empty field, and it is cleared before the empty-field
            // check below. Without this, the box would get the copy menu instead of the
            // empty-field menu.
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

            // Empty boxes get one menu and filled boxes get a copy menu. This runs on every
            // selection, so each box's menu matches its current content.
            if (string.IsNullOrEmpty(txtNominal.Text))
            {
                AddContextMenu(this.txtNominal, null, Texts.dgfurfsjkdgfsdhgfjsd);
            }
            else
            {
                AddCopyContextMenu(this.txtNominal, Texts.sdfguzefjkasfhsdgfh);
            }

            if (string.IsNullOrEmpty(txtKatalogCislo.Text))
            {
                AddContextMenu(this.txtKatalogCislo, null, Texts.dgfurfsjkdgfsdhgfjsd);
            }
            else
            {
                AddCopyContextMenu(this.txtKatalogCislo, Texts.sdfguzefjkasfhsdgfh);
            }

            if (string.IsNullOrEmpty(txtRocnik.Text))
            {
                AddContextMenu(this.txtRocnik, null, Texts.dgfurfsjkdgfsdhgfjsd);
            }
            else
            {
                AddCopyContextMenu(this.txtRocnik, Texts.sdfguzefjkasfhsdgfh);
            }

            if (string.IsNullOrEmpty(txtEvidCislo.Text))
            {
                AddContextMenu(this.txtEvidCislo, null, Texts.dgfurfsjkdgfsdhgfjsd);
            }
            else
            {
                AddCopyContextMenu(this.txtEvidCislo, Texts.sdfguzefjkasfhsdgfh);
            }

            if (string.IsNullOrEmpty(txtPoznamka.Text))
            {
                AddContextMenu(this.txtPoznamka, null, Texts.dgfurfsjkdgfsdhgfjsd);
            }
            else
            {
                AddCopyContextMenu(this.txtPoznamka, Texts.sdfguzefjkasfhsdgfh);
            }
        }
    }
}

namespace Zenrilin {
    public partial class MainForm : CollectionForm {
        #region ================= Definice pomocných funkcù ===================

        /// <summary>
        /// Sets every caption on the main window from the Texts resources in the currently chosen
        /// language. Any exception while assigning is swallowed, so the captions set before the
        /// failure keep the new language and the remaining ones keep their previous text.
        /// </summary>
        private void ApplyLocalizedTexts() {
            try {
                gbFiltr.Text = Texts.dsfguzrfskdhfjksdhfs;
                gbVyber.Text = Texts.dsfguzerfsjkdfjhsdgfsd;
                lblSoubor.Text = Texts.dghfrfgkjdfkdkdf;
                lblKatalog.Text = Texts.djkfhrkhfgkjsdhfjksh;
                lblKapitola.Text = Texts.dfgrzfkhsdfhjksf;
                lblZobrazit.Text = Texts.gfuzfgjsdgfsfgwe;
                activeCheck.Text = Texts.dsgfuzrfksjdfkdhfdfg;
                chkUzavrene.Text = Texts.ghfrtfgkhfjkdhfsdf;
                chkSmazane.Text = Texts.dgfrfgksdfjksdfhs;
                // The filter button reuses the filter group box's caption, so both always show the
                // same text.
                butFiltr.Text = Texts.dsfguzrfskdhfjksdhfs;
                gbFullTextObsahuje.Text = Texts.dsghfruikhfsdjfhsjkd;
                containsLabel.Text = Texts.hgfrzfgsjkdfgsdhgf;
                // The "contains some" and "contains all" radio buttons share their resource
                // strings with the matching buttons in the "does not contain" group below.
                rbObsahujeNektere.Text = Texts.sdfguzrfsjkdfhsdgf;
                rbObsahujeVsechny.Text = Texts.vcsdjdgfdhsffsd;
                gbVyraditZeSeznamu.Text = Texts.dsfgrzfskdjhfjfdsfd;
                chkMince.Text = Texts.sdhtiughkjdfhjgdfhgjk;
                chkMinceSeznam.Text = Texts.sdgfzrsfkhdfjkdhfsjkd;
                chkPohlednice.Text = Texts.sdgfuzsrfjksdfhgsdf;
                chkMedaile.Text = Texts.sdgfuzfsdjkdhgfsjdfd;
                chkZetony.Text = Texts.sdfguzrfjsgdhdhfsdf;
                chkUceloveZnamky.Text = Texts.etsfdghfsdhgfsdhf;
                chkNouzoveMince.Text = Texts.hdsfjgfsdgjhfgsdf;
                dogBadgesBox.Text = Texts.dsfgurzfjsdgfhsdgf;
                chkPlakety.Text = Texts.dfgurzfsjkdgfhsdgsj;
                chkVyznamenani.Text = Texts.shfgrzsjkdfsdgjsfhdfjh;
                chkBankovky.Text = Texts.sdghfzfjkasfksdf;
                chkZnamkyTaboru.Text = Texts.dsfguzrfksafhsdgh;
                chkSvatostky.Text = Texts.sdfgrzfskdfhksdjsh;
                chkTuristickeStitky.Text = Texts.sdghfrfzksdjfjhsdfjh;
                chkPostovniZnamky.Text = Texts.sdfgzrefksdfhsjkdf;
                chkLiteraturu.Text = Texts.sdfgrzfjsdfhsdsgds;
                chkInvesticniPredmety.Text = Texts.djgfuzrsfjdfdhgsdfdf;
                badgesCheck.Text = Texts.sdfgrzfsjdfhjskdhfsdjf;
                chkModely.Text = Texts.sdhfdfsfgsdgfsdghf;
                chkVlacky.Text = Texts.sdgfuzrfkasdhfjhdfsd;
                chkFotografie.Text = Texts.dsgfurfksdfjksdhdf;
                chkHodinky.Text = Texts.sdjfhgrfksjdhfjsd;
                chkHudebniNosice.Text = Texts.dgfsdjkhjskdhfkshd;
                chkMineraly.Text = Texts.jhfgrgkfsjdhfjkhdf;
                chkObrazy.Text = Texts.sdfgrksdhfjhdfssdf;
                chkPivniKuriozity.Text = Texts.dsfhgsfkdhjkfhsdf;
                headwearBox.Text = Texts.dsfgjfsjkhdjkfhsd;
                chkRozlisovaciZnaky.Text = Texts.sfgurzfskdfjhdfsd;
                chkSecneZbrane.Text = Texts.fguzerfkjsdhjfhsdf;
                chkSochyASosky.Text = Texts.sdhgfzrufksdjfdsd;
                chkStrelneZbrane.Text = Texts.sdhgfuzrfkjsdhgjhdfksf;
                chkMechanickeBudiky.Text = Texts.dshfgrzfksdhfjdsssdfdf;
                chkTechnika.Text = Texts.dsfgrzfksjdfjsdhfsdf;
                chkUniformy.Text = Texts.dsjfkhdfhjkdhfsjkd;
                chkZkameneliny.Text = Texts.dsgjfgfdfsdfgzejfsd;
                chkMusle.Text = Texts.sdhfgerzkshdjdfshdf;
                chkLastury.Text = Texts.dfgiruksdhfjdhsfkdf;
                chkMeteority.Text = Texts.sdfgezjgsdfhsgdjfs;
                chkSportovniKarticky.Text = Texts.dsghferfgksjdhfjkdf;
                chkLosy.Text = Texts.hsdgfrzfksjdhfjdfhsd;
                chkUniverzalniKarty.Text = Texts.dfgrzfskdfjsdfksdhf;
                chkRecepty.Text = Texts.jksdfdhfkjsdjfkdhjfru;
                // The same group box gets a different caption depending on PageNumber: one text
                // when it is 1 and another for every other value, including 0 or negative numbers.
                if (PageNumber == 1) {
                    clientsBox.Text = Texts.sdfguzfgsjdgdfsjdf;
                } else {
                    clientsBox.Text = Texts.fgrzfskdfjksdhjkfhs;
                }
                butDefault.Text = Texts.fgrfsjdgfsdhgfsgdf;
                selectAllButton.Text = Texts.sdfhgrsfjdfgdhgfsd;
                butZrusitZatrzeni.Text = Texts.asdghferfjasghsdfgsd;
                immediateCheck.Text = Texts.dsfgrfkshdfjhsdfjks;
                gbFullTextNeobsahuje.Text = Texts.dshgfrzfjksdfjksdfhsd;
                notContainsLabel.Text = Texts.shdgfzrfsjdgfhsdgf;
                rbNeobsahujeNektere.Text = Texts.sdfguzrfsjkdfhsdgf;
                excludesAllRadio.Text = Texts.vcsdjdgfdhsffsd;
                listGroup.Text = Texts.dsgfuzrfskdjhfsdj;
                gbLicZenrilin.Text = Texts.dgfzerfsdjhfjksdf;
                gbRubZenrilin.Text = Texts.djfherukfhsdhfsd;
                gbDetail.Text = Texts.dsgfirufsdfhkdjhfksd;
                lblNominal.Text = Texts.hfgrzsjdgfhdgfsdsdf;
                lblKatalogCislo.Text = Texts.shgdfrjsdgfhsdgfsdf;
                yearLabel.Text = Texts.sdhgfrzfsjkdgfhsdghf;
                // The record-number label has two captions chosen by ShowImages, so this method
                // has to run again after ShowImages changes or the label keeps the old wording.
                if (ShowImages) {
                    lblEvidCislo.Text = Texts.dfsguzrfksdfhdjksfhd;
                } else {
                    lblEvidCislo.Text = Texts.sdhfguzrfsjkdfdk;
                }
                noteLabel.Text = Texts.sdfgrzfskdhfjdhdf;
                gbNastaveni.Text = Texts.sahfgrzfkshadfjsdf;
                lblLanguage.Text = Texts.dshfgrhksdfjkhdjf;
                lblBarvaDialogu.Text = Texts.dshgfrzfkjsdfhsjkdf;
                lblBarvaButtonu.Text = Texts.jfhsdjkfhsjdfhjksdhf;
                lblBarvaEditu.Text = Texts.sdfgrzfksjfhjkfsdd;
                gbPocetPolozekSeznamu.Text = Texts.jhsdfruifkhsdfhskjd;
                butJakZacit.Text = Texts.sfgufsgjddghjdhhdgf;
                butLicence.Text = Texts.dsfghruifskdfjkdfh;
                butNovinky.Text = Texts.dsfgzrfksdfhsdjkfhs;
                butStorno.Text = Texts.dfguzfskdjhfjsdfdsf;
                chkFiltr.Text = Texts.sfgerzfsjdgfhsdgfs;
                butStatistika.Text = Texts.dghfuerfksdfjhfjg;
                chkRychleVkladani.Text = Texts.dhgferfwekfgweghfw;
                chkMimoSbirku.Text = Texts.sdgfrfjksgfhgfjw;
                butRozsirenyFiltr.Text = Texts.sadfwetdjasgdhsagjgs;
                butSmazatFiltr.Text = Texts.dhsgfrzfjgfhsdgfsdhf;
                butAktualizovat.Text = Texts.hegdfjrgfjkshdjkfhs;
                butManual.Text = Texts.dsfheriufskdhfjksd;
                butTisk.Text = Texts.dfgrzefkjsdhjhfe;
                butExport.Text = Texts.gfrzefkjhjkfhjkfwe;
                butImport.Text = Texts.gferzfkjsdfjkehrf;
                htmlButton.Text = Texts.dfgerzfkhfjkefwe;
                butZalohovat.Text = Texts.dgferzgfjksdhjfkhsfjk;
                butNastaveni.Text = Texts.sdfdfgrzsdjkjfhdsd;
                chkAutomatickyZalohovat.Text = Texts.gjeffgdhfewfgfe;
            } catch {
            }
        }

        #region --- Obrázky ---

        /// <summary>
        /// Opens the record's front or back image in the program Windows associates with its file
        /// type. The choice depends only on the picture box's Name, so a box with any other name
        /// does nothing.
        /// </summary>
        private void OtevritObrazek(System.Windows.Forms.PictureBox pictureBox) {
            // RecordLines[1] holds the path for "obrazek1" and RecordLines[2] the path for
            // "obrazek2". The emptiness check skips records with no image, but RecordLines must
            // still have at least three entries or the indexing throws.
            if (pictureBox.Name == "obrazek1" && !string.IsNullOrEmpty(RecordLines[1])) {
                // Process.Start hands the path to the shell. A path to a missing file throws here,
                // and nothing in this method catches it.
                System.Diagnostics.Process.Start(RecordLines[1]);
            }
            // This is a separate if rather than an else branch. The two names cannot both match,
            // so at most one image is ever opened.
            if (pictureBox.Name == "obrazek2" && !string.IsNullOrEmpty(RecordLines[2])) {
                System.Diagnostics.Process.Start(RecordLines[2]);
            }
        }
        #endregion

        #endregion
    }
}

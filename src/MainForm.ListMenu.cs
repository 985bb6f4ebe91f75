/*
 * Builds the right-click menus for the search boxes, the edit fields, the combo boxes and the item
 * list listSeznam. The list menu is assembled from scratch on each call. Every candidate
 * ToolStripMenuItem is first created and given an icon from smallImageList and a Click handler,
 * and only then added to the strip if its matching control is visible or a flag is set.
 * Universal-card entries are appended from a semicolon-separated settings file under AppFolder.
 * Visibility, PageNumber, chkRychleVkladani, UseFormattedCodes and the flags are read only while
 * building, so the method must run again after any of them changes; it ends by calling the file,
 * catalog and chapter menu builders.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Media;
using System.Management;
using Microsoft.Win32;
using Zenrilin;

namespace Zenrilin
{
    public partial class MainForm : CollectionForm
    {

        /// <summary>
        /// Gives each search box, edit field and combo box its menu through AddFullContextMenu or
        /// AddContextMenu, then builds a fresh ContextMenuStrip for listSeznam. The list menu is a
        /// snapshot of the form state at call time. Nothing here removes a menu item later, so a
        /// control that becomes visible or hidden after the call changes the menu only when this
        /// method runs again.
        /// </summary>
        private void BuildListContextMenu()
        {
            // The search boxes get the full menu only when UseFormattedCodes is false. Otherwise they
            // get the plain text-box menu.
            if (!UseFormattedCodes)
            {
                // The second argument is always -1 here, and UseFormattedCodes is always false inside
                // this branch.
                AddFullContextMenu(txtFullTextObsahuje, -1, Texts, UseFormattedCodes);

                AddFullContextMenu(txtFullTextObsahuje2, -1, Texts, UseFormattedCodes);

                AddFullContextMenu(txtFullTextObsahuje3, -1, Texts, UseFormattedCodes);

                AddFullContextMenu(txtFullTextNeobsahuje, -1, Texts, UseFormattedCodes);
                AddFullContextMenu(txtFullTextNeobsahuje2, -1, Texts, UseFormattedCodes);
                AddFullContextMenu(txtFullTextNeobsahuje3, -1, Texts, UseFormattedCodes);
            }
            else
            {
                // AddContextMenu takes a text box as its first argument and a combo box as its
                // second, and every call here fills exactly one of them and passes null for the
                // other. All the calls share the same Texts.NoOffer text.
                AddContextMenu(txtFullTextObsahuje, null, Texts.NoOffer);
                AddContextMenu(txtFullTextObsahuje2, null, Texts.NoOffer);
                AddContextMenu(txtFullTextObsahuje3, null, Texts.NoOffer);
                AddContextMenu(txtFullTextNeobsahuje, null, Texts.NoOffer);
                AddContextMenu(txtFullTextNeobsahuje2, null, Texts.NoOffer);
                AddContextMenu(txtFullTextNeobsahuje3, null, Texts.NoOffer);

            }
            // These edit fields and combo boxes always get the text-box menu, whatever
            // UseFormattedCodes is.
            AddContextMenu(txtNominal, null, Texts.NoOffer);

            AddContextMenu(txtKatalogCislo, null, Texts.NoOffer);
            AddContextMenu(txtRocnik, null, Texts.NoOffer);
            AddContextMenu(txtEvidCislo, null, Texts.NoOffer);
            AddContextMenu(txtPoznamka, null, Texts.NoOffer);
            // Combo boxes go in the second argument with null as the first, the mirror image of
            // the text-box calls above.
            AddContextMenu(null, comboLanguage, Texts.NoOffer);

            AddContextMenu(null, comboBarvaDialogu, Texts.NoOffer);
            AddContextMenu(null, comboBarvaButtonu, Texts.NoOffer);
            AddContextMenu(null, comboBarvaEditu, Texts.NoOffer);
            // Clears any classic ContextMenu on the list, so the ContextMenuStrip assigned at the
            // end of this method is the only menu the list carries.
            listSeznam.ContextMenu = null;



            // A new strip is built on every call and replaces the list's previous one only at the
            // final assignment, so a partly built menu is never attached to the list.
            ContextMenuStrip contextMenu = new ContextMenuStrip();
            // All items are created here whether or not they end up in the menu. Their labels are
            // taken from Texts at this moment, so a later change to a Texts value reaches the menu
            // only through another call.
            ToolStripMenuItem menuItemDelete = new ToolStripMenuItem(Texts.OpenEntry);
            ToolStripMenuItem menuItemEdit = null;
            // In PageNumber 1 the edit item shows the card-editing text. The handler is the same in
            // both cases.
            if (PageNumber == 1)
            {
                menuItemEdit = new ToolStripMenuItem(Texts.NewParticipantCard);
            }
            else
            {
                menuItemEdit = new ToolStripMenuItem(Texts.NewCustomerCards);
            }
            // Each of these card items is later added only under its own visibility check. The
            // variable names do not follow the labels, so the Texts key passed here is what
            // decides the shown text.
            ToolStripMenuItem menuItemKopiruj = new ToolStripMenuItem(Texts.NewCoinCard);
            ToolStripMenuItem menuItemVloz = new ToolStripMenuItem(Texts.NewCommemorativeCoinCard);
            ToolStripMenuItem menuItemRozmnozit = new ToolStripMenuItem(Texts.NewBusinessCommemorativeCoinCard);
            ToolStripMenuItem menuItemOvereni = new ToolStripMenuItem(Texts.NewMedievalCoinCard);
            ToolStripMenuItem menuItemPrintOvereni = new ToolStripMenuItem(Texts.NewChurchCoinCard);
            ToolStripMenuItem menuItemTisk = new ToolStripMenuItem(Texts.NewCoinList);
            ToolStripMenuItem menuItemTiskMince = new ToolStripMenuItem(Texts.NewMedalCard);
            ToolStripMenuItem menuItemNahrazkyMince = new ToolStripMenuItem(Texts.NewBusinessMedalCard);
            ToolStripMenuItem menuItemMenuOsa = new ToolStripMenuItem(Texts.NewTokenCard);
            ToolStripMenuItem menuItemDodatekMince = new ToolStripMenuItem(Texts.NewPlaqueCard);
            ToolStripMenuItem menuItemPridejOsobu = new ToolStripMenuItem(Texts.NewBanknoteCard);
            ToolStripMenuItem menuItemSablonaCPX = new ToolStripMenuItem(Texts.NewEmergencyMoneyCompanyCard);
            ToolStripMenuItem menuItemSablonaCPY = new ToolStripMenuItem(Texts.NewEmergencyMoneyCityCard);
            ToolStripMenuItem menuItemSablonaCPZ = new ToolStripMenuItem(Texts.NewCampMoneyCard);
            ToolStripMenuItem menuItemSablonaCQA = new ToolStripMenuItem(Texts.NewDogTagCard);
            ToolStripMenuItem menuItemSablonaCQB = new ToolStripMenuItem(Texts.NewDecorationCardTypeA);
            ToolStripMenuItem menuItemSablonaCQC = new ToolStripMenuItem(Texts.NewDecorationCardTypeB);
            ToolStripMenuItem menuItemSablonaCQD = new ToolStripMenuItem(Texts.NewBusinessDecorationCard);
            ToolStripMenuItem menuItemSablonaCQE = new ToolStripMenuItem(Texts.NewSacramentThemeCard);
            ToolStripMenuItem menuItemSablonaCQF = new ToolStripMenuItem(Texts.NewTouristTagCard);
            ToolStripMenuItem menuItemSablonaCQG = new ToolStripMenuItem(Texts.NewBadgeCard);
            ToolStripMenuItem menuItemSablonaCQH = new ToolStripMenuItem(Texts.NewBusinessBadgeCard);
            ToolStripMenuItem menuItemSablonaCQI = new ToolStripMenuItem(Texts.NewInvestmentCard);
            ToolStripMenuItem menuItemSablonaCQJ = new ToolStripMenuItem(Texts.NewPostcardCardTypeA);
            ToolStripMenuItem menuItemSablonaCQK = new ToolStripMenuItem(Texts.NewPostcardCardTypeB);
            ToolStripMenuItem menuItemSablonaCQL = new ToolStripMenuItem(Texts.NewStampCard);
            ToolStripMenuItem menuItemSablonaCQM = new ToolStripMenuItem(Texts.NewPublicationCard);
            ToolStripMenuItem menuItemSablonaCQN = new ToolStripMenuItem(Texts.NewMilitaryModelCard);
            ToolStripMenuItem menuItemSablonaCQO = new ToolStripMenuItem(Texts.NewCivilModelCard);
            ToolStripMenuItem menuItemSablonaCQP = new ToolStripMenuItem(Texts.NewTrainCard);
            ToolStripMenuItem menuItemSablonaCQQ = new ToolStripMenuItem(Texts.NewPhotoCardTypeA);
            ToolStripMenuItem menuItemSablonaCQR = new ToolStripMenuItem(Texts.NewPhotoCardTypeB);
            ToolStripMenuItem menuItemSablonaCQS = new ToolStripMenuItem(Texts.NewWristwatchCard);
            ToolStripMenuItem menuItemSablonaCQT = new ToolStripMenuItem(Texts.NewMusicMediumCard);
            ToolStripMenuItem menuItemSablonaCQU = new ToolStripMenuItem(Texts.NewMineralCard);
            ToolStripMenuItem menuItemSablonaCQV = new ToolStripMenuItem(Texts.NewPaintingCardTypeA);
            ToolStripMenuItem menuItemSablonaCQW = new ToolStripMenuItem(Texts.NewPaintingCardTypeB);
            ToolStripMenuItem menuItemSablonaCQX = new ToolStripMenuItem(Texts.NewImageCard);
            ToolStripMenuItem menuItemSablonaCQY = new ToolStripMenuItem(Texts.NewBeerCuriosityCard);
            ToolStripMenuItem menuItemSablonaCQZ = new ToolStripMenuItem(Texts.NewHeadgearCard);
            ToolStripMenuItem menuItemSablonaCRA = new ToolStripMenuItem(Texts.NewInsigniaCard);
            ToolStripMenuItem menuItemSablonaCRB = new ToolStripMenuItem(Texts.NewBladedWeaponCard);
            ToolStripMenuItem menuItemSablonaCRC = new ToolStripMenuItem(Texts.NewStatuetteCard);
            ToolStripMenuItem menuItemSablonaCRD = new ToolStripMenuItem(Texts.NewStatueCard);
            ToolStripMenuItem menuItemSablonaCRE = new ToolStripMenuItem(Texts.NewFigureCard);
            ToolStripMenuItem menuItemSablonaCRF = new ToolStripMenuItem(Texts.NewFirearmCard);
            ToolStripMenuItem menuItemSablonaCRG = new ToolStripMenuItem(Texts.NewTechnologyCard);
            ToolStripMenuItem menuItemSablonaCRH = new ToolStripMenuItem(Texts.NewUniformCard);
            ToolStripMenuItem menuItemSablonaCRI = new ToolStripMenuItem(Texts.NewFossilCard);
            ToolStripMenuItem menuItemSablonaCRJ = new ToolStripMenuItem(Texts.NewShellCard);
            ToolStripMenuItem menuItemSablonaCRK = new ToolStripMenuItem(Texts.NewScallopCard);
            ToolStripMenuItem menuItemSablonaCRL = new ToolStripMenuItem(Texts.NewMeteoriteCard);
            ToolStripMenuItem menuItemSablonaCRM = new ToolStripMenuItem(Texts.NewSportsCard);
            ToolStripMenuItem menuItemSablonaCRN = new ToolStripMenuItem(Texts.NewTicketCard);
            ToolStripMenuItem menuItemSablonaCRO = new ToolStripMenuItem(Texts.NewMechanicalAlarmClockCard);
            ToolStripMenuItem menuItemSablonaCRP = new ToolStripMenuItem(Texts.NewUniversalCardTypeA);
            ToolStripMenuItem menuItemSablonaCRQ = new ToolStripMenuItem(Texts.NewRecipeCard);
            // These trailing items are added after all the card items. Only menuItemAddUserCard is
            // unconditional; the rest depend on the flags tested at the end of the method.
            ToolStripMenuItem menuItemAddUserCard = new ToolStripMenuItem(Texts.PurgeDeletedItems);
            ToolStripMenuItem menuItemEditUserCard = new ToolStripMenuItem(Texts.PreviewItemsAt6);
            ToolStripMenuItem menuItemGenerator = new ToolStripMenuItem(Texts.PreviewItemsAt12);
            ToolStripMenuItem menuItemGenerator2 = new ToolStripMenuItem(Texts.PreviewItemsAt24);
            ToolStripMenuItem menuItemGeneratorEkoUpravlift = new ToolStripMenuItem(Texts.PreviewItemsAt48);
            ToolStripMenuItem menuItemIndikatorKeMinci = new ToolStripMenuItem(Texts.PreviewItemsAt96);
            ToolStripMenuItem menuItemIndikatorNaKarta = new ToolStripMenuItem(Texts.BanknoteToModel);
            ToolStripMenuItem menuItemStatistikyNaKarta = new ToolStripMenuItem(Texts.MilitaryModelToCivil);
            ToolStripMenuItem menuItemAktualizaceMince = new ToolStripMenuItem(Texts.CivilModelToMilitary);
            ToolStripMenuItem menuItemInfoGenerovaniExpedice = new ToolStripMenuItem(Texts.CoinToCommemorative);
            ToolStripMenuItem menuItemInfoGenerovaniPohledu = new ToolStripMenuItem(Texts.CoinToCommemorativeSelected);

            // The image indices are read from smallImageList while building, so the list must
            // already hold at least 64 images. An index past the end makes the ImageList indexer
            // throw, and the menu is then never assigned.
            menuItemDelete.Image = smallImageList.Images[62];
            menuItemEdit.Image = smallImageList.Images[61];
            // Every card-creation item shares image index 61, including the items built from the
            // settings file further down, so they all look alike in the menu.
            menuItemKopiruj.Image = smallImageList.Images[61];
            menuItemVloz.Image = smallImageList.Images[61];
            menuItemRozmnozit.Image = smallImageList.Images[61];
            menuItemOvereni.Image = smallImageList.Images[61];
            menuItemPrintOvereni.Image = smallImageList.Images[61];
            menuItemTisk.Image = smallImageList.Images[61];
            menuItemTiskMince.Image = smallImageList.Images[61];
            menuItemNahrazkyMince.Image = smallImageList.Images[61];
            menuItemMenuOsa.Image = smallImageList.Images[61];
            menuItemDodatekMince.Image = smallImageList.Images[61];
            menuItemPridejOsobu.Image = smallImageList.Images[61];
            menuItemSablonaCPX.Image = smallImageList.Images[61];
            menuItemSablonaCPY.Image = smallImageList.Images[61];
            menuItemSablonaCPZ.Image = smallImageList.Images[61];
            menuItemSablonaCQA.Image = smallImageList.Images[61];
            menuItemSablonaCQB.Image = smallImageList.Images[61];
            menuItemSablonaCQC.Image = smallImageList.Images[61];
            menuItemSablonaCQD.Image = smallImageList.Images[61];
            menuItemSablonaCQE.Image = smallImageList.Images[61];
            menuItemSablonaCQF.Image = smallImageList.Images[61];
            menuItemSablonaCQG.Image = smallImageList.Images[61];
            menuItemSablonaCQH.Image = smallImageList.Images[61];
            menuItemSablonaCQI.Image = smallImageList.Images[61];
            menuItemSablonaCQJ.Image = smallImageList.Images[61];
            menuItemSablonaCQK.Image = smallImageList.Images[61];
            menuItemSablonaCQL.Image = smallImageList.Images[61];
            menuItemSablonaCQM.Image = smallImageList.Images[61];
            menuItemSablonaCQN.Image = smallImageList.Images[61];
            menuItemSablonaCQO.Image = smallImageList.Images[61];
            menuItemSablonaCQP.Image = smallImageList.Images[61];
            menuItemSablonaCQQ.Image = smallImageList.Images[61];
            menuItemSablonaCQR.Image = smallImageList.Images[61];
            menuItemSablonaCQS.Image = smallImageList.Images[61];
            menuItemSablonaCQT.Image = smallImageList.Images[61];
            menuItemSablonaCQU.Image = smallImageList.Images[61];
            menuItemSablonaCQV.Image = smallImageList.Images[61];
            menuItemSablonaCQW.Image = smallImageList.Images[61];
            menuItemSablonaCQX.Image = smallImageList.Images[61];
            menuItemSablonaCQY.Image = smallImageList.Images[61];
            menuItemSablonaCQZ.Image = smallImageList.Images[61];
            menuItemSablonaCRA.Image = smallImageList.Images[61];
            menuItemSablonaCRB.Image = smallImageList.Images[61];
            menuItemSablonaCRC.Image = smallImageList.Images[61];
            menuItemSablonaCRD.Image = smallImageList.Images[61];
            menuItemSablonaCRE.Image = smallImageList.Images[61];
            menuItemSablonaCRF.Image = smallImageList.Images[61];
            menuItemSablonaCRG.Image = smallImageList.Images[61];
            menuItemSablonaCRH.Image = smallImageList.Images[61];
            menuItemSablonaCRI.Image = smallImageList.Images[61];
            menuItemSablonaCRJ.Image = smallImageList.Images[61];
            menuItemSablonaCRK.Image = smallImageList.Images[61];
            menuItemSablonaCRL.Image = smallImageList.Images[61];
            menuItemSablonaCRM.Image = smallImageList.Images[61];
            menuItemSablonaCRN.Image = smallImageList.Images[61];
            menuItemSablonaCRO.Image = smallImageList.Images[61];
            menuItemSablonaCRQ.Image = smallImageList.Images[61];
            menuItemSablonaCRP.Image = smallImageList.Images[61];

            // menuItemAddUserCard is the only item with index 63.
            menuItemAddUserCard.Image = smallImageList.Images[63];

            // The five items at index 11 are the ones gated by collectionFlagE through
            // collectionFlagI.
            menuItemEditUserCard.Image = smallImageList.Images[11];
            menuItemGenerator.Image = smallImageList.Images[11];
            menuItemGenerator2.Image = smallImageList.Images[11];
            menuItemGeneratorEkoUpravlift.Image = smallImageList.Images[11];
            menuItemIndikatorKeMinci.Image = smallImageList.Images[11];

            // The five items at index 21 are gated by catalogSelected, fileSelected and
            // collectionFlagA, collectionFlagC and collectionFlagD.
            menuItemIndikatorNaKarta.Image = smallImageList.Images[21];
            menuItemStatistikyNaKarta.Image = smallImageList.Images[21];
            menuItemAktualizaceMince.Image = smallImageList.Images[21];
            menuItemInfoGenerovaniExpedice.Image = smallImageList.Images[21];
            menuItemInfoGenerovaniPohledu.Image = smallImageList.Images[21];


            // Each item gets exactly one handler, attached whether or not the item is added later.
            // Wiring is independent of menu order, so the handler for menuItemEditUserCard can be
            // attached last even though that item sits earlier in the menu.
            menuItemDelete.Click += new System.EventHandler(OnReloadClick);
            menuItemEdit.Click += new System.EventHandler(OnSaveClick);
            menuItemKopiruj.Click += new System.EventHandler(OnSaveNewClick);
            menuItemVloz.Click += new System.EventHandler(OnSaveCopyClick);
            menuItemRozmnozit.Click += new System.EventHandler(OnFirstItemClick);
            menuItemOvereni.Click += new System.EventHandler(OnAddExtendedEntryClick);
            menuItemPrintOvereni.Click += new System.EventHandler(OnAddSpecialEntryClick);
            menuItemTisk.Click += new System.EventHandler(OnNewEntryClick);
            menuItemTiskMince.Click += new System.EventHandler(OnSecondItemClick);
            menuItemNahrazkyMince.Click += new System.EventHandler(OnFifthItemClick);
            menuItemMenuOsa.Click += new System.EventHandler(OnThirdItemClick);
            menuItemDodatekMince.Click += new System.EventHandler(OnFourthItemClick);
            menuItemPridejOsobu.Click += new System.EventHandler(OnEditClick);
            menuItemSablonaCPX.Click += new System.EventHandler(OnFirstTagClick);
            menuItemSablonaCPY.Click += new System.EventHandler(OnSecondTagClick);
            menuItemSablonaCPZ.Click += new System.EventHandler(OnThirdTagClick);
            menuItemSablonaCQA.Click += new System.EventHandler(OnPreviewClick);
            menuItemSablonaCQB.Click += new System.EventHandler(OnPrintClick);
            menuItemSablonaCQC.Click += new System.EventHandler(OnExportClick);
            menuItemSablonaCQD.Click += new System.EventHandler(OnAddPageClick);
            menuItemSablonaCQE.Click += new System.EventHandler(OnAddCoverClick);
            menuItemSablonaCQF.Click += new System.EventHandler(OnAddIndexClick);
            menuItemSablonaCQG.Click += new System.EventHandler(OnAddAppendixClick);
            menuItemSablonaCQH.Click += new System.EventHandler(OnAddNoteClick);
            menuItemSablonaCQI.Click += new System.EventHandler(OnAddPrefaceClick);
            menuItemSablonaCQJ.Click += new System.EventHandler(OnAddFrontMatterClick);
            menuItemSablonaCQK.Click += new System.EventHandler(OnAddIllustrationClick);
            menuItemSablonaCQL.Click += new System.EventHandler(OnAddGlossaryClick);
            menuItemSablonaCQM.Click += new System.EventHandler(OnAddBibliographyClick);
            menuItemSablonaCQN.Click += new System.EventHandler(OnFirstSourceClick);
            menuItemSablonaCQO.Click += new System.EventHandler(OnSecondSourceClick);
            menuItemSablonaCQP.Click += new System.EventHandler(OnDeleteClick);
            menuItemSablonaCQQ.Click += new System.EventHandler(OnAddBackMatterClick);
            menuItemSablonaCQR.Click += new System.EventHandler(OnAddTableClick);
            menuItemSablonaCQS.Click += new System.EventHandler(OnAddReverseEntryClick);
            menuItemSablonaCQT.Click += new System.EventHandler(OnAddEntryClick);
            menuItemSablonaCQU.Click += new System.EventHandler(OnEleventhClick);
            menuItemSablonaCQV.Click += new System.EventHandler(OnTenthClick);
            menuItemSablonaCQW.Click += new System.EventHandler(OnEighthClick);
            menuItemSablonaCQX.Click += new System.EventHandler(OnNinthClick);
            menuItemSablonaCQY.Click += new System.EventHandler(OnSeventhClick);
            menuItemSablonaCQZ.Click += new System.EventHandler(OnSixthClick);
            menuItemSablonaCRA.Click += new System.EventHandler(OnFifthClick);
            menuItemSablonaCRB.Click += new System.EventHandler(OnFourthClick);
            menuItemSablonaCRC.Click += new System.EventHandler(OnFirstClick);
            menuItemSablonaCRD.Click += new System.EventHandler(OnSecondClick);
            menuItemSablonaCRE.Click += new System.EventHandler(OnThirdClick);
            menuItemSablonaCRF.Click += new System.EventHandler(OnChapterClick);
            menuItemSablonaCRG.Click += new System.EventHandler(OnSectionClick);
            menuItemSablonaCRH.Click += new System.EventHandler(OnFolderClick);
            menuItemSablonaCRI.Click += new System.EventHandler(OnRootClick);
            menuItemSablonaCRJ.Click += new System.EventHandler(OnMoveDownClicked);
            menuItemSablonaCRK.Click += new System.EventHandler(OnMoveUpClicked);
            menuItemSablonaCRL.Click += new System.EventHandler(OnTwelfthClick);
            // These five items use Run* dialog handlers rather than On*Click handlers.
            // menuItemSablonaCRP shares RunEntryDialogWithSender with every item read from the
            // settings file.
            menuItemSablonaCRM.Click += new System.EventHandler(RunNoteEntryDialog);
            menuItemSablonaCRN.Click += new System.EventHandler(RunTitleEntryDialog);
            menuItemSablonaCRO.Click += new System.EventHandler(RunPageEntryDialog);
            menuItemSablonaCRP.Click += new System.EventHandler(RunEntryDialogWithSender);
            menuItemSablonaCRQ.Click += new System.EventHandler(RunSimpleEntryDialog);
            // menuItemEditUserCard is wired separately at the end of this block.
            menuItemAddUserCard.Click += new System.EventHandler(OnResetAllClick);
            menuItemGenerator.Click += new System.EventHandler(OpenMatchingItemsOne);
            menuItemGenerator2.Click += new System.EventHandler(OpenMatchingItemsThree);
            menuItemGeneratorEkoUpravlift.Click += new System.EventHandler(OpenMatchingItemsFour);
            menuItemIndikatorKeMinci.Click += new System.EventHandler(OpenMatchingItemsFive);
            menuItemIndikatorNaKarta.Click += new System.EventHandler(OnMarkBanToModClick);
            menuItemStatistikyNaKarta.Click += new System.EventHandler(OnMarkVojToCivClick);
            menuItemAktualizaceMince.Click += new System.EventHandler(OnMarkCivToVojClick);
            menuItemInfoGenerovaniExpedice.Click += new System.EventHandler(OnMarkMinToPamClick);
            menuItemInfoGenerovaniPohledu.Click += new System.EventHandler(OnMarkMinToPamOnlyClick);
            menuItemEditUserCard.Click += new System.EventHandler(OpenMatchingItemsTwo);

            // The order of these Add calls, not the order of creation, fixes the order in the
            // menu. The first item is always present, so the menu never opens empty.
            contextMenu.Items.Add(menuItemDelete);
            // clientsBox.Visible adds the extra variant for a group: menuItemEdit here, and
            // further down menuItemRozmnozit, menuItemNahrazkyMince, menuItemSablonaCQD and
            // menuItemSablonaCQH. Each of these is added only when its own group's control is
            // visible too.
            if (clientsBox.Visible)
            {
                contextMenu.Items.Add(menuItemEdit);
            }
            // Up to five items come from the chkMince group, in a fixed order. menuItemRozmnozit
            // sits between the second and third items only when clientsBox is visible.
            if (chkMince.Visible)
            {
                contextMenu.Items.Add(menuItemKopiruj);
                contextMenu.Items.Add(menuItemVloz);
                if (clientsBox.Visible)
                {
                    contextMenu.Items.Add(menuItemRozmnozit);
                }
                contextMenu.Items.Add(menuItemOvereni);
                contextMenu.Items.Add(menuItemPrintOvereni);

            }


            // When chkRychleVkladani is checked, menuItemTisk is left out even if chkMinceSeznam
            // is visible. The same check later leaves out menuItemSablonaCRP.
            if (!chkRychleVkladani.Checked)
            {

                if (chkMinceSeznam.Visible)
                {
                    contextMenu.Items.Add(menuItemTisk);

                }
            }

            // Two items at most: menuItemTiskMince, followed by menuItemNahrazkyMince when
            // clientsBox is visible.
            if (chkMedaile.Visible)
            {
                contextMenu.Items.Add(menuItemTiskMince);
                if (clientsBox.Visible)
                {
                    contextMenu.Items.Add(menuItemNahrazkyMince);
                }

            }

            if (chkZetony.Visible)
            {
                contextMenu.Items.Add(menuItemMenuOsa);
            }
            if (chkPlakety.Visible)
            {
                contextMenu.Items.Add(menuItemDodatekMince);
            }
            if (chkBankovky.Visible)
            {
                contextMenu.Items.Add(menuItemPridejOsobu);
            }
            // From here on each visible control adds its own item or items, following the same
            // visibility-only pattern with no other state involved.
            if (chkUceloveZnamky.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCPX);
            }
            if (chkNouzoveMince.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCPY);
            }
            if (chkZnamkyTaboru.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCPZ);
            }
            if (dogBadgesBox.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCQA);
            }
            if (chkVyznamenani.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCQB);
                contextMenu.Items.Add(menuItemSablonaCQC);
                if (clientsBox.Visible)
                {
                    contextMenu.Items.Add(menuItemSablonaCQD);
                }
            }
            if (chkSvatostky.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCQE);
            }
            if (chkTuristickeStitky.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCQF);
            }
            if (badgesCheck.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCQG);
                if (clientsBox.Visible)
                {
                    contextMenu.Items.Add(menuItemSablonaCQH);
                }
            }
            if (chkInvesticniPredmety.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCQI);
            }
            // Both postcard items depend on chkPohlednice through two separate checks, so they
            // appear together or not at all. menuItemSablonaCQN and menuItemSablonaCQO behave the
            // same way under chkModely.
            if (chkPohlednice.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCQJ);
            }
            if (chkPohlednice.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCQK);
            }
            if (chkPostovniZnamky.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCQL);
            }
            if (chkLiteraturu.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCQM);
            }
            if (chkModely.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCQN);
            }
            if (chkModely.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCQO);
            }
            if (chkVlacky.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCQP);
            }

            // The photo group also adds menuItemSablonaCQX, even though it was created later. In
            // the menu it follows the two photo items rather than sitting after
            // menuItemSablonaCQW.
            if (chkFotografie.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCQQ);
                contextMenu.Items.Add(menuItemSablonaCQR);
                contextMenu.Items.Add(menuItemSablonaCQX);
            }

            if (chkHodinky.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCQS);
            }
            if (chkHudebniNosice.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCQT);
            }
            if (chkMineraly.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCQU);
            }

            if (chkObrazy.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCQV);
                contextMenu.Items.Add(menuItemSablonaCQW);
            }

            if (chkPivniKuriozity.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCQY);
            }
            if (headwearBox.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCQZ);
            }
            if (chkRozlisovaciZnaky.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCRA);
            }
            if (chkSecneZbrane.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCRB);
            }

            // chkSochyASosky adds three consecutive items, in the order CRC, CRD, CRE.
            if (chkSochyASosky.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCRC);
                contextMenu.Items.Add(menuItemSablonaCRD);
                contextMenu.Items.Add(menuItemSablonaCRE);
            }
            if (chkStrelneZbrane.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCRF);
            }
            if (chkTechnika.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCRG);
            }
            if (chkUniformy.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCRH);
            }
            if (chkZkameneliny.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCRI);
            }
            if (chkMusle.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCRJ);
            }
            if (chkLastury.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCRK);
            }
            if (chkMeteority.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCRL);
            }
            if (chkSportovniKarticky.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCRM);
            }
            if (chkLosy.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCRN);
            }
            if (chkMechanickeBudiky.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCRO);
            }
            // menuItemSablonaCRQ is added here, before the universal block, so menuItemSablonaCRP,
            // if added, comes after it in the menu.
            if (chkRecepty.Visible)
            {
                contextMenu.Items.Add(menuItemSablonaCRQ);
            }

            // Universal cards, including the entries from the settings file, are offered only when
            // UseFormattedCodes is false.
            if (!UseFormattedCodes)
            {

                // The universal items and the file-based entries both need chkUniverzalniKarty to
                // be visible.
                if (chkUniverzalniKarty.Visible)
                {
                    // Only the fixed universal item depends on chkRychleVkladani. The file-based
                    // entries below are still read and added when it is checked.
                    if (!chkRychleVkladani.Checked)
                    {
                        contextMenu.Items.Add(menuItemSablonaCRP);
                    }

                    // The file is opened only when IsFileMissing returns false for the same path
                    // built here. Each non-empty line adds one item. A file with no non-empty
                    // lines adds nothing, without any error.
                    if (!IsFileMissing(AppFolder + "\\\\Nastaveni\\\\NastaveniUniverzalniA.ptr"))
                    {
                        StreamReader ptrFileTxt = new StreamReader(AppFolder + "\\\\Nastaveni\\\\NastaveniUniverzalniA.ptr");

                        string line = "";
                        string[] lineArray;

                        // Reads line by line to the end of the stream. Each line gets its own new
                        // item, so duplicate lines give duplicate entries.
                        while (!ptrFileTxt.EndOfStream)
                        {
                            line = ptrFileTxt.ReadLine();
                            // Blank lines are skipped, and so is a null ReadLine result.
                            if (!String.IsNullOrEmpty(line))
                            {
                                // Each non-empty line must contain at least one ';', because the
                                // label takes field index 1. For example, the line "3;Keys;x"
                                // splits into three fields, and the item reads Texts.NewCard
                                // followed by a space and "Keys". A line with no ';' yields a
                                // single field, and indexing [1] then throws before the menu is
                                // assigned.
                                lineArray = line.Split(';');

                                ToolStripMenuItem menuItemSablonaCUArbitrary = new ToolStripMenuItem(Texts.NewCard + " " + lineArray[1].ToString());
                                menuItemSablonaCUArbitrary.Image = smallImageList.Images[61];
                                // Every file-based item uses the same handler as
                                // menuItemSablonaCRP. The handler receives the clicked item as
                                // sender, and the item's label text is what sets it apart from the
                                // others.
                                menuItemSablonaCUArbitrary.Click += new System.EventHandler(RunEntryDialogWithSender);
                                contextMenu.Items.Add(menuItemSablonaCUArbitrary);
                            }
                        }
                        // The reader is closed only after the loop ends. An exception inside the
                        // loop leaves this line unreached.
                        ptrFileTxt.Close();
                    }
                }
            }

            // Added after the card items and any file-based entries, whatever the visibility
            // state, so it always appears in the menu.
            contextMenu.Items.Add(menuItemAddUserCard);


            // Each collectionFlag and selection field adds at most one item. The menu order of
            // these last items is E, F, G, H, I, then catalogSelected, fileSelected, A, C and D.
            if (collectionFlagE)
            {
                contextMenu.Items.Add(menuItemEditUserCard);
            }

            if (collectionFlagF)
            {
                contextMenu.Items.Add(menuItemGenerator);
            }

            if (collectionFlagG)
            {
                contextMenu.Items.Add(menuItemGenerator2);
            }

            if (collectionFlagH)
            {
                contextMenu.Items.Add(menuItemGeneratorEkoUpravlift);
            }

            if (collectionFlagI)
            {
                contextMenu.Items.Add(menuItemIndikatorKeMinci);
            }

            // catalogSelected and fileSelected are read only at build time, so their effect on the
            // menu needs another call to this method.
            if (catalogSelected)
            {
                contextMenu.Items.Add(menuItemIndikatorNaKarta);
            }

            if (fileSelected)
            {
                contextMenu.Items.Add(menuItemStatistikyNaKarta);
            }


            if (collectionFlagA)
            {
                contextMenu.Items.Add(menuItemAktualizaceMince);
            }

            if (collectionFlagC)
            {
                contextMenu.Items.Add(menuItemInfoGenerovaniExpedice);
            }

            if (collectionFlagD)
            {
                contextMenu.Items.Add(menuItemInfoGenerovaniPohledu);
            }

            // Attaching the finished strip is the last step. An exception anywhere above leaves
            // the list without the new menu, and its ContextMenu has already been cleared.
            listSeznam.ContextMenuStrip = contextMenu;

            // The other three menu builders run after the list menu is attached, so each call to
            // this method also rebuilds those menus.
            BuildFileContextMenu();
            BuildCatalogContextMenu();

            BuildChapterContextMenu();
        }
    }
}

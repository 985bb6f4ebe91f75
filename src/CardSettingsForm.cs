/*
 * Shows a settings dialog of checkboxes and stores its state in two one-line, semicolon-delimited
 * files in the Nastaveni folder under AppFolder. On Load the form applies colours and localized
 * captions. It then fills the hidden-card, preview, conversion, naming, advanced and filter boxes
 * from NastaveniKaret.ptr, and the default-card boxes from KartyDefault.ptr. Each box has a fixed
 * field index: the writers emit DigitOne or DigitZero per box plus runs of bare separators, and
 * the readers split on ';' and compare each indexed field with DigitOne. Both writers set the
 * shared saveFailed flag on error, and the save-and-close handler reads it to decide whether to
 * close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Zenrilin
{
	/// <summary>
	/// Uses AppFolder, Texts2, the colour properties, DigitOne, DigitZero, FieldSeparator2,
	/// IsFileMissing, DeleteFile, ApplyColorTheme and smallImageList from its CollectionForm base.
	/// </summary>
	public class CardSettingsForm : CollectionForm
	{
		/// <summary>
		/// Set to true by either save method when its write throws. butUlozitAZavrit_Click clears
		/// it before saving and keeps the dialog open if it is set afterwards.
		/// </summary>
		private bool saveFailed;
		/// <summary>
		/// Disposed in Dispose only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The 43 boxes without the Def suffix, from chkMince to chkTuristickeStitky, make up the
		/// hidden-card set stored at fields 0 to 42 of NastaveniKaret.ptr. A box's index comes from
		/// its position in the read and write methods, not from the order of these declarations.
		/// </summary>
		private CheckBox chkMince;
		private CheckBox chkMinceSeznam;
		private CheckBox chkMedaile;
		private CheckBox chkPlakety;
		private CheckBox chkZetony;
		private CheckBox chkBankovky;
		private CheckBox chkOdznaky;
		private CheckBox chkVyznamenani;
		private CheckBox chkPostovniZnamky;
		private CheckBox chkPohlednice;
		private CheckBox chkLiteraturu;
		private CheckBox chkZnamkyTaboru;
		private CheckBox chkSvatostky;
		private CheckBox chkPsiZnamky;
		private CheckBox chkNouzoveMince;
		private CheckBox chkUceloveZnamky;
		private CheckBox chkInvesticniPredmety;
		private CheckBox chkModely;
		/// <summary>
		/// Holds the 43 hidden-card boxes together with their select-all and clear buttons.
		/// </summary>
		private GroupBox gbSkrytVybraneKartyPro;
		private Button butUlozit;
		private Button butZavrit;
		/// <summary>
		/// Holds the Def boxes, which the same category order stores at fields 0 to 42 of
		/// KartyDefault.ptr.
		/// </summary>
		private GroupBox gbNastavitDefaultniKartyPro;
		/// <summary>
		/// Each Def box pairs with the hidden-card box of the same category and takes the same
		/// index, but in the other file.
		/// </summary>
		private CheckBox chkModelyDef;
		private CheckBox chkMinceDef;
		private CheckBox chkLiteraturuDef;
		private CheckBox chkMinceSeznamDef;
		private CheckBox chkPohledniceDef;
		private CheckBox chkBankovkyDef;
		private CheckBox chkZnamkyTaboruDef;
		private CheckBox chkMedaileDef;
		private CheckBox chkPostovniZnamkyDef;
		private CheckBox chkSvatostkyDef;
		private CheckBox chkPlaketyDef;
		private CheckBox chkVyznamenaniDef;
		private CheckBox chkInvesticniPredmetyDef;
		private CheckBox chkPsiZnamkyDef;
		private CheckBox chkZetonyDef;
		private CheckBox chkOdznakyDef;
		private CheckBox chkUceloveZnamkyDef;
		private CheckBox chkNouzoveMinceDef;
		private Button butZrusitZatrzeni;
		private Button butOznacitVse;
		private Button butZrusitZatrzeniDef;
		private Button butOznacitVseDef;
		private Button butUlozitAZavrit;
		/// <summary>
		/// Holds the conversion options, stored at fields 100 and 102 to 105 of NastaveniKaret.ptr.
		/// </summary>
		private GroupBox gbKonverzeKaret;
		/// <summary>
		/// Stored at field 100. The writer leaves field 101 empty after it.
		/// </summary>
		private CheckBox chkBankovkaNaModel;
		/// <summary>
		/// Stored at field 18, between chkModely and chkFotografie, although it is declared after
		/// them.
		/// </summary>
		private CheckBox chkVlacky;
		private CheckBox chkVlackyDef;
		/// <summary>
		/// Disabled in the designer and stored at field 20. VseVybrano forces it to checked.
		/// </summary>
		private CheckBox chkHodinky;
		private CheckBox chkFotografie;
		/// <summary>
		/// Stored at field 22.
		/// </summary>
		private CheckBox chkMineraly;
		private CheckBox chkHudebniNosice;
		/// <summary>
		/// Disabled in the designer and stored at field 31.
		/// </summary>
		private CheckBox chkUniformy;
		private CheckBox chkZkameneliny;
		private CheckBox chkPivniKuriozity;
		/// <summary>
		/// Disabled in the designer and stored at field 23.
		/// </summary>
		private CheckBox chkObrazy;
		private CheckBox chkRozlisovaciZnaky;
		/// <summary>
		/// Disabled in the designer and stored at field 25.
		/// </summary>
		private CheckBox chkPokryvkyHlavy;
		/// <summary>
		/// Disabled in the designer and stored at field 27.
		/// </summary>
		private CheckBox chkSecneZbrane;
		private CheckBox chkSochyASosky;
		private CheckBox chkStrelneZbrane;
		/// <summary>
		/// Disabled in the designer and stored at field 30.
		/// </summary>
		private CheckBox chkTechnika;
		/// <summary>
		/// Disabled in the designer and stored at field 35, after chkMusle (33) and chkMeteority
		/// (34).
		/// </summary>
		private CheckBox chkSportovniKarticky;
		private CheckBox chkMeteority;
		private CheckBox chkMusle;
		private CheckBox chkSportovniKartickyDef;
		private CheckBox chkMeteorityDef;
		private CheckBox chkMusleDef;
		private CheckBox chkRozlisovaciZnakyDef;
		private CheckBox chkPokryvkyHlavyDef;
		private CheckBox chkSecneZbraneDef;
		private CheckBox chkSochyASoskyDef;
		private CheckBox chkStrelneZbraneDef;
		private CheckBox chkTechnikaDef;
		private CheckBox chkUniformyDef;
		private CheckBox chkZkamenelinyDef;
		private CheckBox chkPivniKuriozityDef;
		private CheckBox chkObrazyDef;
		private CheckBox chkMineralyDef;
		private CheckBox chkHudebniNosiceDef;
		private CheckBox chkHodinkyDef;
		private CheckBox chkFotografieDef;
		/// <summary>
		/// chkLosy, chkLastury and chkMechanickeBudiky take fields 36, 37 and 38. Their Def pairs
		/// take the same numbers in KartyDefault.ptr.
		/// </summary>
		private CheckBox chkLosy;
		private CheckBox chkLosyDef;
		private CheckBox chkLastury;
		private CheckBox chkLasturyDef;
		private CheckBox chkMechanickeBudiky;
		private CheckBox chkMechanickeBudikyDef;
		/// <summary>
		/// Stored at field 102.
		/// </summary>
		private CheckBox chkVojenskyModelNaCivilni;
		/// <summary>
		/// Stored at field 103.
		/// </summary>
		private CheckBox chkCivilniModelNaVojensky;
		private GroupBox gbNastaveniNazvu;
		/// <summary>
		/// Stored at field 111, after chkSpojeneStaty at 110, although it is declared before it.
		/// </summary>
		private CheckBox chkPrirustkoveCislo;
		private CheckBox chkSpojeneStaty;
		/// <summary>
		/// Stored at field 104. The "selected only" variant below is stored at 105.
		/// </summary>
		private CheckBox chkMinciNaPametniMinci;
		private CheckBox chkMinciNaPametniMinciJenOznacene;
		private GroupBox gbNastaveniFiltru;
		/// <summary>
		/// Stored at field 116. chkNefiltrovatVlozeni, declared next, is stored at 115.
		/// </summary>
		private CheckBox chkNefiltrovatUpravy;
		private CheckBox chkNefiltrovatVlozeni;
		/// <summary>
		/// chkUniverzalniKarty and chkRecepty take fields 39 and 40, and chkZakazniky and
		/// chkTuristickeStitky take 41 and 42.
		/// </summary>
		private CheckBox chkUniverzalniKarty;
		private CheckBox chkUniverzalniKartyDef;
		private CheckBox chkRecepty;
		private CheckBox chkReceptyDef;
		private GroupBox gbNahledPolozek;
		/// <summary>
		/// chkPo6 to chkPo96 are stored at fields 90 to 94 in that order. They are independent
		/// checkboxes, so any number of them can be checked together.
		/// </summary>
		private CheckBox chkPo6;
		private CheckBox chkPo12;
		private CheckBox chkPo24;
		private CheckBox chkPo48;
		private CheckBox chkPo96;
		private CheckBox chkZakazniky;
		private CheckBox chkZakaznikyDef;
		private CheckBox chkTuristickeStitky;
		private CheckBox chkTuristickeStitkyDef;
		private GroupBox gbPokrocileNastaveni;
		/// <summary>
		/// Stored at field 112. Its CheckedChanged handler is attached in CardSettingsForm_Load
		/// only after the file has been read, so restoring a stored value shows no disclaimer.
		/// </summary>
		private CheckBox chkStahovatObrazkyZInternetu;

		/// <summary>
		/// The base properties are set before InitializeComponent. They therefore already hold the
		/// caller's folder, texts and colours when the Load event uses them.
		/// </summary>
		public CardSettingsForm(string cesta, LocalizedTexts aplikace, Color barvaPozadi, Color barvaTlacitek, Color barvaTextBoxu)
		{
			#region Nastaveni promenne
			AppFolder = cesta;
			Texts2 = new LocalizedTexts();
			Texts2 = aplikace;
			BackgroundColor = barvaPozadi;
			ButtonColor = barvaTlacitek;
			TextBoxColor = barvaTextBoxu;
			#endregion

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Runs when the form loads, through the Load event wired in InitializeComponent. Captions
		/// are set before the files are read. The disclaimer handler is attached after
		/// NactiNastaveniAplikace, so a stored DigitOne for the download option does not open the
		/// prompt.
		/// </summary>
		private void CardSettingsForm_Load(object sender, EventArgs e)
		{
			// The wait cursor covers the theme, the captions and both file reads. The empty catch
			// drops any exception that escapes these calls, and the cursor is still reset
			// afterwards.
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				ApplyColorTheme();

				NastavJazykoveTexty();

				// The return value is ignored here. A missing file leaves these boxes in their
				// designer state, which is unchecked.
				NactiNastaveniAplikace();

				#region Zajisteni Stahovat obrazky z internetu
				// Attached here rather than in InitializeComponent. From this point on, every
				// change to this box, whether made by the user or by code, goes through the
				// prompt.
				chkStahovatObrazkyZInternetu.CheckedChanged += new EventHandler(chkStahovatobrazkyzinternetu_CheckedChanged);
				#endregion

				// Runs after the hide settings are read. If KartyDefault.ptr is missing, this call
				// fills the Def boxes with the built-in default described in NactiKartyDefault.
				NactiKartyDefault();
			}
			catch
			{
			}
			// Reached both after normal completion and after the empty catch has swallowed an
			// exception.
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Replaces each designer caption with the matching Texts2 string. Each paired hidden and
		/// default box uses the same Texts2 property, so both read alike. If any assignment throws,
		/// the empty catch leaves every later control with its designer Czech caption.
		/// </summary>
		private void NastavJazykoveTexty()
		{
			try
			{
				#region Language text definition				
				// Sets the dialog title, which replaces the designer value Nastaveni.
				this.Text = Texts2.Settings;
				gbSkrytVybraneKartyPro.Text = Texts2.HiddenCardsSelection;
				chkMince.Text = Texts2.Coins;
				chkMinceSeznam.Text = Texts2.CoinLists;
				chkMedaile.Text = Texts2.Medals;
				chkPlakety.Text = Texts2.Plaques;
				chkZetony.Text = Texts2.Tokens;
				chkBankovky.Text = Texts2.Banknotes;
				chkOdznaky.Text = Texts2.Badges;
				chkVyznamenani.Text = Texts2.Decorations;
				chkPostovniZnamky.Text = Texts2.Stamps;
				chkPohlednice.Text = Texts2.Postcard;
				chkLiteraturu.Text = Texts2.Publications;
				chkZnamkyTaboru.Text = Texts2.CampMoney;
				chkSvatostky.Text = Texts2.SacramentThemes;
				chkPsiZnamky.Text = Texts2.DogTags;
				chkNouzoveMince.Text = Texts2.EmergencyMoneyCities;
				chkUceloveZnamky.Text = Texts2.EmergencyMoneyCompanies;
				chkInvesticniPredmety.Text = Texts2.Investments;
				chkModely.Text = Texts2.Models;
				chkVlacky.Text = Texts2.Trains;
				chkFotografie.Text = Texts2.Photos;
				chkHodinky.Text = Texts2.Wristwatch;
				chkHudebniNosice.Text = Texts2.MusicMedia;
				chkMineraly.Text = Texts2.Minerals;
				chkObrazy.Text = Texts2.Paintings;
				chkPivniKuriozity.Text = Texts2.BeerCuriosities;
				chkPokryvkyHlavy.Text = Texts2.Headgear;
				chkRozlisovaciZnaky.Text = Texts2.Insignia;
				chkSecneZbrane.Text = Texts2.BladedWeapons;
				chkSochyASosky.Text = Texts2.StatuesAndStatuettes;
				chkStrelneZbrane.Text = Texts2.Firearms;
				chkTechnika.Text = Texts2.Technology;
				chkUniformy.Text = Texts2.Uniforms;
				chkZkameneliny.Text = Texts2.Fossils;
				chkMusle.Text = Texts2.Shells;
				chkLastury.Text = Texts2.Scallops;
				chkMeteority.Text = Texts2.Meteorites;
				chkSportovniKarticky.Text = Texts2.SportsCards;
				chkLosy.Text = Texts2.Tickets;
				chkMechanickeBudiky.Text = Texts2.MechanicalAlarmClocks;
				chkUniverzalniKarty.Text = Texts2.UniversalCards;
				chkRecepty.Text = Texts2.Recipes;		
				chkZakazniky.Text = Texts2.Customers;
				chkTuristickeStitky.Text = Texts2.TouristTags;

				// The designer captions of these buttons contain an ampersand access key. Whatever
				// Texts2 supplies replaces them, so the access key stays only if the localized
				// text has one.
				butOznacitVse.Text = Texts2.Everything;
				butZrusitZatrzeni.Text = Texts2.DeletedShort;

				// The Def group reuses the hidden-group texts one for one, in the same order as
				// the hidden-group block above.
				gbNastavitDefaultniKartyPro.Text = Texts2.SetDefaultCard;
				chkMinceDef.Text = Texts2.Coins;
				chkMinceSeznamDef.Text = Texts2.CoinLists;
				chkMedaileDef.Text = Texts2.Medals;
				chkPlaketyDef.Text = Texts2.Plaques;
				chkZetonyDef.Text = Texts2.Tokens;
				chkBankovkyDef.Text = Texts2.Banknotes;
				chkOdznakyDef.Text = Texts2.Badges;
				chkVyznamenaniDef.Text = Texts2.Decorations;
				chkPostovniZnamkyDef.Text = Texts2.Stamps;
				chkPohledniceDef.Text = Texts2.Postcard;
				chkLiteraturuDef.Text = Texts2.Publications;
				chkZnamkyTaboruDef.Text = Texts2.CampMoney;
				chkSvatostkyDef.Text = Texts2.SacramentThemes;
				chkPsiZnamkyDef.Text = Texts2.DogTags;
				chkNouzoveMinceDef.Text = Texts2.EmergencyMoneyCities;
				chkUceloveZnamkyDef.Text = Texts2.EmergencyMoneyCompanies;
				chkInvesticniPredmetyDef.Text = Texts2.Investments;
				chkModelyDef.Text = Texts2.Models;
				chkVlackyDef.Text = Texts2.Trains;
				chkFotografieDef.Text = Texts2.Photos;
				chkHodinkyDef.Text = Texts2.Wristwatch;
				chkHudebniNosiceDef.Text = Texts2.MusicMedia;
				chkMineralyDef.Text = Texts2.Minerals;
				chkObrazyDef.Text = Texts2.Paintings;
				chkPivniKuriozityDef.Text = Texts2.BeerCuriosities;
				chkPokryvkyHlavyDef.Text = Texts2.Headgear;
				chkRozlisovaciZnakyDef.Text = Texts2.Insignia;
				chkSecneZbraneDef.Text = Texts2.BladedWeapons;
				chkSochyASoskyDef.Text = Texts2.StatuesAndStatuettes;
				chkStrelneZbraneDef.Text = Texts2.Firearms;
				chkTechnikaDef.Text = Texts2.Technology;
				chkUniformyDef.Text = Texts2.Uniforms;
				chkZkamenelinyDef.Text = Texts2.Fossils;
				chkMusleDef.Text = Texts2.Shells;
				chkLasturyDef.Text = Texts2.Scallops;
				chkMeteorityDef.Text = Texts2.Meteorites;
				chkSportovniKartickyDef.Text = Texts2.SportsCards;
				chkLosyDef.Text = Texts2.Tickets;
				chkMechanickeBudikyDef.Text = Texts2.MechanicalAlarmClocks;
				chkUniverzalniKartyDef.Text = Texts2.UniversalCards;
				chkReceptyDef.Text = Texts2.Recipes;				
				chkZakaznikyDef.Text = Texts2.Customers;
				chkTuristickeStitkyDef.Text = Texts2.TouristTags;

				butOznacitVseDef.Text = Texts2.Everything;
				butZrusitZatrzeniDef.Text = Texts2.DeletedShort;

				// Captions for the three bottom buttons, whose handlers are wired in
				// InitializeComponent.
				butUlozit.Text = Texts2.Save;					
				butUlozitAZavrit.Text = Texts2.SaveAndClose;							
				butZavrit.Text = Texts2.Close;

				// The download option's caption doubles as the title of the disclaimer box in
				// chkStahovatobrazkyzinternetu_CheckedChanged.
				gbPokrocileNastaveni.Text = Texts2.AdvancedSettings;
				chkStahovatObrazkyZInternetu.Text = Texts2.DownloadImagesFromInternet;					

				gbKonverzeKaret.Text = Texts2.ConversionCard;
				chkBankovkaNaModel.Text = Texts2.BanknoteToModel;
				chkVojenskyModelNaCivilni.Text = Texts2.MilitaryModelToCivil;
				chkCivilniModelNaVojensky.Text = Texts2.CivilModelToMilitary;
				chkMinciNaPametniMinci.Text = Texts2.CoinToCommemorative;
				chkMinciNaPametniMinciJenOznacene.Text = Texts2.CoinToCommemorativeSelected;

				// Caption for the naming group. chkSpojeneStaty takes the coin-valuation text and
				// chkPrirustkoveCislo takes the increment-number text.
				gbNastaveniNazvu.Text = Texts2.SettingNames;					
				chkSpojeneStaty.Text = Texts2.CoinValuationUsa;					
				chkPrirustkoveCislo.Text = Texts2.IncrementNumber;

				gbNastaveniFiltru.Text = Texts2.FilterSettings;					
				chkNefiltrovatVlozeni.Text = Texts2.DoNotFilterInsertDate;					
				chkNefiltrovatUpravy.Text = Texts2.DoNotFilterModifiedDate;					

				gbNahledPolozek.Text = Texts2.ItemPreview;
				// Each preview size has its own localized text. No caption is built from a number.
				chkPo6.Text = Texts2.SixPerPage;
				chkPo12.Text = Texts2.TwelvePerPage;
				chkPo24.Text = Texts2.TwentyFourPerPage;
				chkPo48.Text = Texts2.FortyEightPerPage;
				chkPo96.Text = Texts2.NinetySixPerPage;
				#endregion
			}
			catch
			{
			}
		}

		/// <summary>
		/// Writes both files and leaves the dialog open. A failure is reported only by the message
		/// box inside the save method that failed.
		/// </summary>
		private void butUlozit_Click(object sender, EventArgs e)
		{
			// Each save method catches its own exceptions, so KartyDefault.ptr is still written
			// when the first write fails.
			UlozNastaveniKaretDoSouboru();
			UlozKartyDefaultDoSouboru();
		}

		private void butUlozitAZavrit_Click(object sender, EventArgs e)
		{
			// Both files are written before closing. If either write failed, the dialog stays open.
			saveFailed = false;
			// This write runs even if the previous one failed, so saveFailed reflects a failure in
			// either file.
			UlozNastaveniKaretDoSouboru();
			UlozKartyDefaultDoSouboru();
			if (saveFailed)
			{
				// Returns with the dialog still open, so the user can read the error and try
				// again.
				return;
			}
			// Setting OK before closing lets a caller that used ShowDialog tell a successful save
			// from the Cancel result of the close button.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Closes without writing, so changes since the last save are discarded. DialogResult
		/// Cancel matches the value the designer gives this button.
		/// </summary>
		private void butZavrit_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Returns true once a non-empty line has been parsed. It returns false when the file is
		/// missing or holds only empty lines. Every non-empty line is parsed with the same fixed
		/// indices, so if the file held several lines, the last one would decide the checkbox
		/// states.
		/// </summary>
		internal bool NactiNastaveniAplikace()
		{
			bool soubor = false;
			try
			{
				//Testovani ci soubor existuje
				if(IsFileMissing(AppFolder + "\\\\Nastaveni\\\\NastaveniKaret.ptr"))
				{
					// Returns before changing any control, so the boxes keep their current state.
					// On first load that state is unchecked.
					return false;
				}

				StreamReader sr = new StreamReader(AppFolder + "\\\\Nastaveni\\\\NastaveniKaret.ptr");

				string radka = "";
				string[] rozdeleno = null;

				while(sr.EndOfStream != true)
				{
					radka = sr.ReadLine();
					// Empty lines are skipped and leave soubor unchanged. Only a line with content
					// counts as a stored record.
					if(!string.Empty.Equals(radka))
					{
						soubor = true;
						// The reads below need at least 117 fields, indices 0 to 116. A line from
						// the writer splits into 121 fields. If a line is shorter, the first
						// missing index throws, the catch shows the error, and the boxes before
						// that index keep the values already assigned.
						rozdeleno = radka.Split(new Char[] {';'});
						//Nacteni nastaveniKaret
						if(Convert.ToString(rozdeleno[0]) == DigitOne)
						{
							// A field counts as checked only when it equals DigitOne exactly.
							// Anything else, including an empty field, unchecks the box. Example:
							// if field 0 equals DigitOne and field 1 equals DigitZero, chkMince
							// ends checked and chkMinceSeznam unchecked.
							chkMince.Checked = true;
						}
						else
						{
							chkMince.Checked = false;
						}
						if(Convert.ToString(rozdeleno[1]) == DigitOne)
						{
							chkMinceSeznam.Checked = true;
						}
						else
						{
							chkMinceSeznam.Checked = false;
						}
						if(Convert.ToString(rozdeleno[2]) == DigitOne)
						{
							chkMedaile.Checked = true;
						}
						else
						{
							chkMedaile.Checked = false;
						}
						if(Convert.ToString(rozdeleno[3]) == DigitOne)
						{
							chkPlakety.Checked = true;
						}
						else
						{
							chkPlakety.Checked = false;
						}
						if(Convert.ToString(rozdeleno[4]) == DigitOne)
						{
							chkZetony.Checked = true;
						}
						else
						{
							chkZetony.Checked = false;
						}
						if(Convert.ToString(rozdeleno[5]) == DigitOne)
						{
							chkBankovky.Checked = true;
						}
						else
						{
							chkBankovky.Checked = false;
						}
						// Field 6. The hidden-card fields run in the same order as the writer's if
						// blocks, so this order must stay in step with
						// UlozNastaveniKaretDoSouboru.
						if(Convert.ToString(rozdeleno[6]) == DigitOne)
						{
							chkOdznaky.Checked = true;
						}
						else
						{
							chkOdznaky.Checked = false;
						}
						if(Convert.ToString(rozdeleno[7]) == DigitOne)
						{
							chkVyznamenani.Checked = true;
						}
						else
						{
							chkVyznamenani.Checked = false;
						}
						if(Convert.ToString(rozdeleno[8]) == DigitOne)
						{
							chkPostovniZnamky.Checked = true;
						}
						else
						{
							chkPostovniZnamky.Checked = false;
						}
						if(Convert.ToString(rozdeleno[9]) == DigitOne)
						{
							chkPohlednice.Checked = true;
						}
						else
						{
							chkPohlednice.Checked = false;
						}
						if(Convert.ToString(rozdeleno[10]) == DigitOne)
						{
							chkLiteraturu.Checked = true;
						}
						else
						{
							chkLiteraturu.Checked = false;
						}
						if(Convert.ToString(rozdeleno[11]) == DigitOne)
						{
							chkZnamkyTaboru.Checked = true;
						}
						else
						{
							chkZnamkyTaboru.Checked = false;
						}
						if(Convert.ToString(rozdeleno[12]) == DigitOne)
						{
							chkSvatostky.Checked = true;
						}
						else
						{
							chkSvatostky.Checked = false;
						}
						if(Convert.ToString(rozdeleno[13]) == DigitOne)
						{
							chkPsiZnamky.Checked = true;
						}
						else
						{
							chkPsiZnamky.Checked = false;
						}
						if(Convert.ToString(rozdeleno[14]) == DigitOne)
						{
							chkNouzoveMince.Checked = true;
						}
						else
						{
							chkNouzoveMince.Checked = false;
						}
						if(Convert.ToString(rozdeleno[15]) == DigitOne)
						{
							chkUceloveZnamky.Checked = true;
						}
						else
						{
							chkUceloveZnamky.Checked = false;
						}
						if(Convert.ToString(rozdeleno[16]) == DigitOne)
						{
							chkInvesticniPredmety.Checked = true;
						}
						else
						{
							chkInvesticniPredmety.Checked = false;
						}
						if(Convert.ToString(rozdeleno[17]) == DigitOne)
						{
							chkModely.Checked = true;
						}
						else
						{
							chkModely.Checked = false;
						}
						// Field 18. The reader and the writer both place chkVlacky between
						// chkModely (17) and chkFotografie (19).
						if(Convert.ToString(rozdeleno[18]) == DigitOne)
						{
							chkVlacky.Checked = true;
						}
						else
						{
							chkVlacky.Checked = false;
						}
						if(Convert.ToString(rozdeleno[19]) == DigitOne)
						{
							chkFotografie.Checked = true;
						}
						else
						{
							chkFotografie.Checked = false;
						}
						if(Convert.ToString(rozdeleno[20]) == DigitOne)
						{
							// chkHodinky is disabled in the designer, yet it is restored from
							// field 20 like any other box. A stored DigitZero therefore shows it
							// unchecked, and the user cannot toggle it directly.
							chkHodinky.Checked = true;
						}
						else
						{
							chkHodinky.Checked = false;
						}
						if(Convert.ToString(rozdeleno[21]) == DigitOne)
						{
							chkHudebniNosice.Checked = true;
						}
						else
						{
							chkHudebniNosice.Checked = false;
						}
						if(Convert.ToString(rozdeleno[22]) == DigitOne)
						{
							chkMineraly.Checked = true;
						}
						else
						{
							chkMineraly.Checked = false;
						}
						if(Convert.ToString(rozdeleno[23]) == DigitOne)
						{
							chkObrazy.Checked = true;
						}
						else
						{
							chkObrazy.Checked = false;
						}
						if(Convert.ToString(rozdeleno[24]) == DigitOne)
						{
							chkPivniKuriozity.Checked = true;
						}
						else
						{
							chkPivniKuriozity.Checked = false;
						}
						if(Convert.ToString(rozdeleno[25]) == DigitOne)
						{
							chkPokryvkyHlavy.Checked = true;
						}
						else
						{
							chkPokryvkyHlavy.Checked = false;
						}
						if(Convert.ToString(rozdeleno[26]) == DigitOne)
						{
							chkRozlisovaciZnaky.Checked = true;
						}
						else
						{
							chkRozlisovaciZnaky.Checked = false;
						}
						if(Convert.ToString(rozdeleno[27]) == DigitOne)
						{
							chkSecneZbrane.Checked = true;
						}
						else
						{
							chkSecneZbrane.Checked = false;
						}
						if(Convert.ToString(rozdeleno[28]) == DigitOne)
						{
							chkSochyASosky.Checked = true;
						}
						else
						{
							chkSochyASosky.Checked = false;
						}
						if(Convert.ToString(rozdeleno[29]) == DigitOne)
						{
							chkStrelneZbrane.Checked = true;
						}
						else
						{
							chkStrelneZbrane.Checked = false;
						}
						if(Convert.ToString(rozdeleno[30]) == DigitOne)
						{
							chkTechnika.Checked = true;
						}
						else
						{
							chkTechnika.Checked = false;
						}
						if(Convert.ToString(rozdeleno[31]) == DigitOne)
						{
							chkUniformy.Checked = true;
						}
						else
						{
							chkUniformy.Checked = false;
						}
						if(Convert.ToString(rozdeleno[32]) == DigitOne)
						{
							chkZkameneliny.Checked = true;
						}
						else
						{
							chkZkameneliny.Checked = false;
						}
						if(Convert.ToString(rozdeleno[33]) == DigitOne)
						{
							chkMusle.Checked = true;
						}
						else
						{
							chkMusle.Checked = false;
						}
						if(Convert.ToString(rozdeleno[34]) == DigitOne)
						{
							chkMeteority.Checked = true;
						}
						else
						{
							chkMeteority.Checked = false;
						}
						if(Convert.ToString(rozdeleno[35]) == DigitOne)
						{
							// Field 35, another designer-disabled box restored from the file like
							// any other.
							chkSportovniKarticky.Checked = true;
						}
						else
						{
							chkSportovniKarticky.Checked = false;
						}
						if(Convert.ToString(rozdeleno[36]) == DigitOne)
						{
							chkLosy.Checked = true;
						}
						else
						{
							chkLosy.Checked = false;
						}
						if(Convert.ToString(rozdeleno[37]) == DigitOne)
						{
							chkLastury.Checked = true;
						}
						else
						{
							chkLastury.Checked = false;
						}
						if(Convert.ToString(rozdeleno[38]) == DigitOne)
						{
							chkMechanickeBudiky.Checked = true;
						}
						else
						{
							chkMechanickeBudiky.Checked = false;
						}
						if(Convert.ToString(rozdeleno[39]) == DigitOne)
						{
							chkUniverzalniKarty.Checked = true;
						}
						else
						{
							chkUniverzalniKarty.Checked = false;
						}
						if(Convert.ToString(rozdeleno[40]) == DigitOne)
						{
							chkRecepty.Checked = true;
						}
						else
						{
							chkRecepty.Checked = false;
						}
						if(Convert.ToString(rozdeleno[41]) == DigitOne)
						{
							chkZakazniky.Checked = true;
						}
						else
						{
							chkZakazniky.Checked = false;
						}
						if(Convert.ToString(rozdeleno[42]) == DigitOne)
						{
							// Field 42 is the last category value. The writer leaves fields 43 to
							// 89 empty.
							chkTuristickeStitky.Checked = true;
						}
						else
						{
							chkTuristickeStitky.Checked = false;
						}

						//Nacteni nahledu polozek
						if(Convert.ToString(rozdeleno[90]) == DigitOne)
						{
							// Worked index: the 43 category values fill fields 0 to 42. The 47
							// bare separators that follow close 47 empty fields, 43 to 89, so
							// chkPo6 is read from field 90 and chkPo96 from 94.
							chkPo6.Checked = true;
						}
						else
						{
							chkPo6.Checked = false;
						}
						if(Convert.ToString(rozdeleno[91]) == DigitOne)
						{
							chkPo12.Checked = true;
						}
						else
						{
							chkPo12.Checked = false;
						}
						if(Convert.ToString(rozdeleno[92]) == DigitOne)
						{
							chkPo24.Checked = true;
						}
						else
						{
							chkPo24.Checked = false;
						}
						if(Convert.ToString(rozdeleno[93]) == DigitOne)
						{
							chkPo48.Checked = true;
						}
						else
						{
							chkPo48.Checked = false;
						}
						if(Convert.ToString(rozdeleno[94]) == DigitOne)
						{
							chkPo96.Checked = true;
						}
						else
						{
							chkPo96.Checked = false;
						}

						//Nacteni konverze karet
						if(Convert.ToString(rozdeleno[100]) == DigitOne)
						{
							// Field 100. Five empty fields, 95 to 99, separate it from the preview
							// block.
							chkBankovkaNaModel.Checked = true;
						}
						else
						{
							chkBankovkaNaModel.Checked = false;
						}
						if(Convert.ToString(rozdeleno[102]) == DigitOne)
						{
							// Field 101 is skipped by both reader and writer, so this box is read
							// from field 102.
							chkVojenskyModelNaCivilni.Checked = true;
						}
						else
						{
							chkVojenskyModelNaCivilni.Checked = false;
						}
						if(Convert.ToString(rozdeleno[103]) == DigitOne)
						{
							chkCivilniModelNaVojensky.Checked = true;
						}
						else
						{
							chkCivilniModelNaVojensky.Checked = false;
						}
						if(Convert.ToString(rozdeleno[104]) == DigitOne)
						{
							// Field 104. The "selected only" variant follows at 105.
							chkMinciNaPametniMinci.Checked = true;
						}
						else
						{
							chkMinciNaPametniMinci.Checked = false;
						}
						if(Convert.ToString(rozdeleno[105]) == DigitOne)
						{
							chkMinciNaPametniMinciJenOznacene.Checked = true;
						}
						else
						{
							chkMinciNaPametniMinciJenOznacene.Checked = false;
						}

						//Nastaveni nazvu
						if(Convert.ToString(rozdeleno[110]) == DigitOne)
						{
							// Four empty fields, 106 to 109, separate the conversion block from
							// this naming value at field 110.
							chkSpojeneStaty.Checked = true;
						}
						else
						{
							chkSpojeneStaty.Checked = false;
						}
						if(Convert.ToString(rozdeleno[111]) == DigitOne)
						{
							chkPrirustkoveCislo.Checked = true;
						}
						else
						{
							chkPrirustkoveCislo.Checked = false;
						}

						//Advanced
						if(Convert.ToString(rozdeleno[112]) == DigitOne)
						{
							// Field 112. On the Load path the disclaimer handler is not yet
							// attached, so this assignment opens no prompt. If this method runs
							// after Load, restoring a DigitOne here opens the prompt, and Cancel
							// unchecks the box.
							chkStahovatObrazkyZInternetu.Checked = true;
						}
						else
						{
							chkStahovatObrazkyZInternetu.Checked = false;
						}
						
						#region Nastaveni filtru
						//Nastaveni filtru
						if(Convert.ToString(rozdeleno[115]) == DigitOne)
						{
							// Fields 113 and 114 are empty. The two filter options are read from
							// 115 and 116.
							chkNefiltrovatVlozeni.Checked = true;
						}
						else
						{
							chkNefiltrovatVlozeni.Checked = false;
						}
						if(Convert.ToString(rozdeleno[116]) == DigitOne)
						{
							chkNefiltrovatUpravy.Checked = true;
						}
						else
						{
							chkNefiltrovatUpravy.Checked = false;
						}
						#endregion
					}
				}
				// Reached only after the whole file has been read without an exception.
				sr.Close();
			}
			catch(Exception e) //chytani chyb             
			{
				// Shows the full exception text. Execution then falls through to return soubor, so
				// an error after a non-empty line has been reached still returns true.
				MessageBox.Show(e.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return soubor;
		}

		/// <summary>
		/// Builds the whole record as one string and writes it with a single Write call and no line
		/// terminator, so the file holds a single line. Each box adds DigitOne or DigitZero
		/// followed by FieldSeparator2, and runs of bare separators reserve the empty fields that
		/// put every value on the index NactiNastaveniAplikace reads. To add a field, replace one
		/// bare separator at the same position in both the reader and the writer; otherwise later
		/// indices shift.
		/// </summary>
		private void UlozNastaveniKaretDoSouboru()
		{
			// The writer opens in append mode, so any content still in the file when it opens
			// would stay in front of the new record, and the reader parses every non-empty line it
			// finds. DeleteFile is called before the writer opens. Any exception in this block
			// sets saveFailed and is shown to the user.
			try
			{
				//Smazat soubor
				DeleteFile(AppFolder + "\\\\Nastaveni\\\\NastaveniKaret.ptr");

				//Ulozeni nastaveni do souboru
				using(StreamWriter w2 = new StreamWriter(AppFolder + "\\\\Nastaveni\\\\NastaveniKaret.ptr", true, System.Text.Encoding.UTF8))
				{
					string text = string.Empty;	
					
					//Ulozeni nastaveni karet
					//0
					string soubor = string.Empty;
				    #region Nastaveni nastaveniKaret

					// Field 0. Boxes are written in the same order NactiNastaveniAplikace reads
					// them, and that order is the only link between a box and its index.
					if(chkMince.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					// FieldSeparator2 follows every value. The reader splits on ';', so the
					// indices line up only while FieldSeparator2 is that single character.
					text += soubor + FieldSeparator2;
					if(chkMinceSeznam.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkMedaile.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkPlakety.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkZetony.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkBankovky.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkOdznaky.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkVyznamenani.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkPostovniZnamky.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkPohlednice.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkLiteraturu.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkZnamkyTaboru.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkSvatostky.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkPsiZnamky.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkNouzoveMince.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkUceloveZnamky.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkInvesticniPredmety.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkModely.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					// Field 18, written in the same position the reader uses for chkVlacky.
					if(chkVlacky.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkFotografie.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					// Field 20 is written from the current Checked state even though the box is
					// disabled. A value restored at load, or forced by VseVybrano, is saved
					// unchanged.
					if(chkHodinky.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkHudebniNosice.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkMineraly.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkObrazy.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkPivniKuriozity.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkPokryvkyHlavy.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkRozlisovaciZnaky.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkSecneZbrane.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkSochyASosky.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkStrelneZbrane.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkTechnika.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkUniformy.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkZkameneliny.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkMusle.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkMeteority.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkSportovniKarticky.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkLosy.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkLastury.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkMechanickeBudiky.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkUniverzalniKarty.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkRecepty.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkZakazniky.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					// Field 42, the last category value.
					if(chkTuristickeStitky.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					// These 47 bare separators close empty fields 43 to 89. Adding or removing one
					// shifts every later value, and chkPo6 would no longer land on field 90.
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
				    
				    #endregion

				    #region Skrytost v nahledu polozek

					// Field 90, the first of the five preview options.
					if(chkPo6.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkPo12.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkPo24.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkPo48.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkPo96.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					// Five bare separators leave fields 95 to 99 empty, so the conversion block
					// starts at 100.
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;

					#endregion

					//Konverze
					if(chkBankovkaNaModel.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					// Closes field 100. The next separator leaves field 101 empty, which matches
					// the reader's jump from 100 to 102.
					text += soubor + FieldSeparator2;
					text += FieldSeparator2;
					if(chkVojenskyModelNaCivilni.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkCivilniModelNaVojensky.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkMinciNaPametniMinci.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkMinciNaPametniMinciJenOznacene.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					// Four empty fields, 106 to 109, come before the naming block.
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;

					//Nazvy
					if(chkSpojeneStaty.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					// Closes field 110. The next two values are fields 111 and 112.
					text += soubor + FieldSeparator2;
					if(chkPrirustkoveCislo.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					//Advanced
					if(chkStahovatObrazkyZInternetu.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					// Fields 113 and 114 are left empty, so the filter options fall on 115 and
					// 116.
					text += FieldSeparator2;
					text += FieldSeparator2;
													
					#region Nastaveni filtru
					//Nastaveni filtru
					if(chkNefiltrovatVlozeni.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkNefiltrovatUpravy.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					#endregion

					// Three trailing separators leave fields 117 to 119 empty. The split yields
					// one more empty field after the final separator, giving 121 in total, none of
					// which the reader uses.
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					//Ulozeni do textu
					w2.Write(text);
					w2.Close();
				}
			}       
			catch(Exception e) //chytani chyb             
			{
				// Lets butUlozitAZavrit_Click keep the dialog open after a failed write.
				saveFailed = true;
				MessageBox.Show(e.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Loads the Def boxes from KartyDefault.ptr and reads only fields 0 to 42 of each
		/// non-empty line. As with the hide settings, the last non-empty line decides, and the
		/// return value reports whether one was found.
		/// </summary>
		internal bool NactiKartyDefault()
		{
			bool soubor = false;
			try
			{
				//Testovani ci soubor existuje
				if(IsFileMissing(AppFolder + "\\\\Nastaveni\\\\KartyDefault.ptr"))
				{
					// With no file, the built-in default checks every enabled Def box except
					// chkMinceDef and chkMinceSeznamDef. VseVybranoSelect itself leaves the seven
					// designer-disabled Def boxes unchecked.
					VseVybranoSelect(true);
					chkMinceDef.Checked = false;
					chkMinceSeznamDef.Checked = false;
					// Nothing is written here. The file appears only after a save.
					return false;
				}

				StreamReader sr = new StreamReader(AppFolder + "\\\\Nastaveni\\\\KartyDefault.ptr");
				
				string radka = "";
				string[] rozdeleno = null;
                                     
				while(sr.EndOfStream != true)
				{
					radka = sr.ReadLine();
					if(!string.Empty.Equals(radka))
					{
						soubor = true;
						// Only 43 fields are needed, so a line from the writer, which splits into
						// 111 fields, passes. A line with fewer than 43 fields throws on the first
						// missing index, and the boxes already set keep their new values.
						rozdeleno = radka.Split(new Char[] {';'});
						//Nacteni nastaveniKaret
						if(Convert.ToString(rozdeleno[0]) == DigitOne)
						{
							// The same DigitOne test as the hide settings: any other field content
							// unchecks the Def box.
							chkMinceDef.Checked = true;
						}
						else
						{
							chkMinceDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[1]) == DigitOne)
						{
							chkMinceSeznamDef.Checked = true;
						}
						else
						{
							chkMinceSeznamDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[2]) == DigitOne)
						{
							chkMedaileDef.Checked = true;
						}
						else
						{
							chkMedaileDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[3]) == DigitOne)
						{
							chkPlaketyDef.Checked = true;
						}
						else
						{
							chkPlaketyDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[4]) == DigitOne)
						{
							chkZetonyDef.Checked = true;
						}
						else
						{
							chkZetonyDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[5]) == DigitOne)
						{
							chkBankovkyDef.Checked = true;
						}
						else
						{
							chkBankovkyDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[6]) == DigitOne)
						{
							chkOdznakyDef.Checked = true;
						}
						else
						{
							chkOdznakyDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[7]) == DigitOne)
						{
							chkVyznamenaniDef.Checked = true;
						}
						else
						{
							chkVyznamenaniDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[8]) == DigitOne)
						{
							chkPostovniZnamkyDef.Checked = true;
						}
						else
						{
							chkPostovniZnamkyDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[9]) == DigitOne)
						{
							chkPohledniceDef.Checked = true;
						}
						else
						{
							chkPohledniceDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[10]) == DigitOne)
						{
							chkLiteraturuDef.Checked = true;
						}
						else
						{
							chkLiteraturuDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[11]) == DigitOne)
						{
							chkZnamkyTaboruDef.Checked = true;
						}
						else
						{
							chkZnamkyTaboruDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[12]) == DigitOne)
						{
							chkSvatostkyDef.Checked = true;
						}
						else
						{
							chkSvatostkyDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[13]) == DigitOne)
						{
							chkPsiZnamkyDef.Checked = true;
						}
						else
						{
							chkPsiZnamkyDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[14]) == DigitOne)
						{
							chkNouzoveMinceDef.Checked = true;
						}
						else
						{
							chkNouzoveMinceDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[15]) == DigitOne)
						{
							chkUceloveZnamkyDef.Checked = true;
						}
						else
						{
							chkUceloveZnamkyDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[16]) == DigitOne)
						{
							chkInvesticniPredmetyDef.Checked = true;
						}
						else
						{
							chkInvesticniPredmetyDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[17]) == DigitOne)
						{
							chkModelyDef.Checked = true;
						}
						else
						{
							chkModelyDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[18]) == DigitOne)
						{
							chkVlackyDef.Checked = true;
						}
						else
						{
							chkVlackyDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[19]) == DigitOne)
						{
							chkFotografieDef.Checked = true;
						}
						else
						{
							chkFotografieDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[20]) == DigitOne)
						{
							// chkHodinkyDef is disabled in the designer, but a stored DigitOne in
							// field 20 still checks it here.
							chkHodinkyDef.Checked = true;
						}
						else
						{
							chkHodinkyDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[21]) == DigitOne)
						{
							chkHudebniNosiceDef.Checked = true;
						}
						else
						{
							chkHudebniNosiceDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[22]) == DigitOne)
						{
							chkMineralyDef.Checked = true;
						}
						else
						{
							chkMineralyDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[23]) == DigitOne)
						{
							chkObrazyDef.Checked = true;
						}
						else
						{
							chkObrazyDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[24]) == DigitOne)
						{
							chkPivniKuriozityDef.Checked = true;
						}
						else
						{
							chkPivniKuriozityDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[25]) == DigitOne)
						{
							chkPokryvkyHlavyDef.Checked = true;
						}
						else
						{
							chkPokryvkyHlavyDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[26]) == DigitOne)
						{
							chkRozlisovaciZnakyDef.Checked = true;
						}
						else
						{
							chkRozlisovaciZnakyDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[27]) == DigitOne)
						{
							chkSecneZbraneDef.Checked = true;
						}
						else
						{
							chkSecneZbraneDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[28]) == DigitOne)
						{
							chkSochyASoskyDef.Checked = true;
						}
						else
						{
							chkSochyASoskyDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[29]) == DigitOne)
						{
							chkStrelneZbraneDef.Checked = true;
						}
						else
						{
							chkStrelneZbraneDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[30]) == DigitOne)
						{
							chkTechnikaDef.Checked = true;
						}
						else
						{
							chkTechnikaDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[31]) == DigitOne)
						{
							chkUniformyDef.Checked = true;
						}
						else
						{
							chkUniformyDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[32]) == DigitOne)
						{
							chkZkamenelinyDef.Checked = true;
						}
						else
						{
							chkZkamenelinyDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[33]) == DigitOne)
						{
							chkMusleDef.Checked = true;
						}
						else
						{
							chkMusleDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[34]) == DigitOne)
						{
							chkMeteorityDef.Checked = true;
						}
						else
						{
							chkMeteorityDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[35]) == DigitOne)
						{
							chkSportovniKartickyDef.Checked = true;
						}
						else
						{
							chkSportovniKartickyDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[36]) == DigitOne)
						{
							chkLosyDef.Checked = true;
						}
						else
						{
							chkLosyDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[37]) == DigitOne)
						{
							chkLasturyDef.Checked = true;
						}
						else
						{
							chkLasturyDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[38]) == DigitOne)
						{
							chkMechanickeBudikyDef.Checked = true;
						}
						else
						{
							chkMechanickeBudikyDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[39]) == DigitOne)
						{
							chkUniverzalniKartyDef.Checked = true;
						}
						else
						{
							chkUniverzalniKartyDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[40]) == DigitOne)
						{
							chkReceptyDef.Checked = true;
						}
						else
						{
							chkReceptyDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[41]) == DigitOne)
						{
							chkZakaznikyDef.Checked = true;
						}
						else
						{
							chkZakaznikyDef.Checked = false;
						}
						if(Convert.ToString(rozdeleno[42]) == DigitOne)
						{
							chkTuristickeStitkyDef.Checked = true;
						}
						else
						{
							chkTuristickeStitkyDef.Checked = false;
						}
					}
				}
				sr.Close();
			}
			catch(Exception e) //chytani chyb             
			{
				MessageBox.Show(e.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			// True when at least one non-empty line was parsed, including when parsing then failed
			// partway through.
			return soubor;
		}

		/// <summary>
		/// Writes the 43 Def values in the same category order as the hide settings, then 67 bare
		/// separators, as one line of 111 fields. Only the first 43 are read back. As in the other
		/// writer, the file is deleted before an append-mode write, and errors set saveFailed.
		/// </summary>
		private void UlozKartyDefaultDoSouboru()
		{
			try
			{
				//Smazat soubor
				DeleteFile(AppFolder + "\\\\Nastaveni\\\\KartyDefault.ptr");

				//Ulozeni nastaveni do souboru
				using(StreamWriter w2 = new StreamWriter(AppFolder + "\\\\Nastaveni\\\\KartyDefault.ptr", true, System.Text.Encoding.UTF8))
				{					
					//Ulozeni nastaveni karet
					//0
					string text = string.Empty;
					// Holds DigitOne or DigitZero for the Def box just tested.
					string soubor = string.Empty;
					if(chkMinceDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkMinceSeznamDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkMedaileDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkPlaketyDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkZetonyDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkBankovkyDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkOdznakyDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkVyznamenaniDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkPostovniZnamkyDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkPohledniceDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkLiteraturuDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkZnamkyTaboruDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkSvatostkyDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkPsiZnamkyDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkNouzoveMinceDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkUceloveZnamkyDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkInvesticniPredmetyDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkModelyDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkVlackyDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkFotografieDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkHodinkyDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkHudebniNosiceDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkMineralyDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkObrazyDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkPivniKuriozityDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkPokryvkyHlavyDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkRozlisovaciZnakyDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkSecneZbraneDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkSochyASoskyDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkStrelneZbraneDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkTechnikaDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkUniformyDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkZkamenelinyDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkMusleDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkMeteorityDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkSportovniKartickyDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkLosyDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkLasturyDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkMechanickeBudikyDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkUniverzalniKartyDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkReceptyDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkZakaznikyDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					text += soubor + FieldSeparator2;
					if(chkTuristickeStitkyDef.Checked == true)
					{
						soubor = DigitOne;
					}
					else
					{
						soubor = DigitZero;
					}
					// Closes field 42. The 67 separators below leave fields 43 to 109 empty, plus
					// one more after the final separator.
					text += soubor + FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					text += FieldSeparator2;
					
					//Ulozeni do textu
					w2.Write(text);
					w2.Close();
				}
			}       
			catch(Exception e) //chytani chyb             
			{
				// Lets the save-and-close handler keep the dialog open after this write fails.
				saveFailed = true;
				MessageBox.Show(e.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}		

		/// <summary>
		/// Checks the hidden-card set through VseVybrano. The seven designer-disabled boxes end
		/// checked whatever the argument.
		/// </summary>
		private void butOznacitVse_Click(object sender, EventArgs e)
		{
			VseVybrano(true);
		}

		/// <summary>
		/// Clears the hidden-card set. VseVybrano still sets the seven disabled boxes to checked.
		/// </summary>
		private void butZrusitZatrzeni_Click(object sender, EventArgs e)
		{
			VseVybrano(false);
		}

		/// <summary>
		/// Sets the 43 hidden-card boxes to hodnota, except chkHodinky, chkObrazy,
		/// chkPokryvkyHlavy, chkSecneZbrane, chkTechnika, chkUniformy and chkSportovniKarticky,
		/// which it sets to true in every call. These are the boxes disabled in the designer. The
		/// preview, conversion, naming, filter and download boxes are not touched.
		/// </summary>
		private void VseVybrano(bool hodnota)
		{
			chkMince.Checked = hodnota;
			chkMinceSeznam.Checked = hodnota;
			chkMedaile.Checked = hodnota;
			chkPlakety.Checked = hodnota;
			chkZetony.Checked = hodnota;
			chkBankovky.Checked = hodnota;
			chkOdznaky.Checked = hodnota;
			chkVyznamenani.Checked = hodnota;
			chkPostovniZnamky.Checked = hodnota;
			chkPohlednice.Checked = hodnota;
			chkLiteraturu.Checked = hodnota;
			chkZnamkyTaboru.Checked = hodnota;
			chkSvatostky.Checked = hodnota;
			chkPsiZnamky.Checked = hodnota;
			chkNouzoveMince.Checked = hodnota;
			chkUceloveZnamky.Checked = hodnota;
			chkInvesticniPredmety.Checked = hodnota;
			chkModely.Checked = hodnota;
			chkVlacky.Checked = hodnota;
			chkFotografie.Checked = hodnota;
			// Fixed at true regardless of hodnota, so clearing the set still leaves this box
			// checked.
			chkHodinky.Checked = true;
			chkHudebniNosice.Checked = hodnota;
			chkMineraly.Checked = hodnota;
			chkObrazy.Checked = true;
			chkPivniKuriozity.Checked = hodnota;
			chkPokryvkyHlavy.Checked = true;
			chkRozlisovaciZnaky.Checked = hodnota;
			chkSecneZbrane.Checked = true;
			chkSochyASosky.Checked = hodnota;
			chkStrelneZbrane.Checked = hodnota;
			chkTechnika.Checked = true;
			chkUniformy.Checked = true;
			chkZkameneliny.Checked = hodnota;
			chkMusle.Checked = hodnota;
			chkMeteority.Checked = hodnota;
			chkSportovniKarticky.Checked = true;
			chkLosy.Checked = hodnota;
			chkLastury.Checked = hodnota;
			chkMechanickeBudiky.Checked = hodnota;
			chkUniverzalniKarty.Checked = hodnota;
			chkRecepty.Checked = hodnota;
			chkZakazniky.Checked = hodnota;
			chkTuristickeStitky.Checked = hodnota;
		}

		private void butOznacitVseDef_Click(object sender, EventArgs e)
		{
			VseVybranoSelect(true);
		}

		private void butZrusitZatrzeniDef_Click(object sender, EventArgs e)
		{
			VseVybranoSelect(false);
		}

		/// <summary>
		/// Does the same as VseVybrano for the Def set, but fixes the seven designer-disabled Def
		/// boxes at false, so select-all leaves them unchecked. NactiKartyDefault also calls it to
		/// build the defaults when KartyDefault.ptr is missing.
		/// </summary>
		private void VseVybranoSelect(bool hodnota)
		{
			chkMinceDef.Checked = hodnota;
			chkMinceSeznamDef.Checked = hodnota;
			chkMedaileDef.Checked = hodnota;
			chkPlaketyDef.Checked = hodnota;
			chkZetonyDef.Checked = hodnota;
			chkBankovkyDef.Checked = hodnota;
			chkOdznakyDef.Checked = hodnota;
			chkVyznamenaniDef.Checked = hodnota;
			chkPostovniZnamkyDef.Checked = hodnota;
			chkPohledniceDef.Checked = hodnota;
			chkLiteraturuDef.Checked = hodnota;
			chkZnamkyTaboruDef.Checked = hodnota;
			chkSvatostkyDef.Checked = hodnota;
			chkPsiZnamkyDef.Checked = hodnota;
			chkNouzoveMinceDef.Checked = hodnota;
			chkUceloveZnamkyDef.Checked = hodnota;
			chkInvesticniPredmetyDef.Checked = hodnota;
			chkModelyDef.Checked = hodnota;
			chkVlackyDef.Checked = hodnota;
			chkFotografieDef.Checked = hodnota;
			// Fixed at false regardless of hodnota.
			chkHodinkyDef.Checked = false;
			chkHudebniNosiceDef.Checked = hodnota;
			chkMineralyDef.Checked = hodnota;
			chkObrazyDef.Checked = false;
			chkPivniKuriozityDef.Checked = hodnota;
			chkPokryvkyHlavyDef.Checked = false;
			chkRozlisovaciZnakyDef.Checked = hodnota;
			chkSecneZbraneDef.Checked = false;
			chkSochyASoskyDef.Checked = hodnota;
			chkStrelneZbraneDef.Checked = hodnota;
			chkTechnikaDef.Checked = false;
			chkUniformyDef.Checked = false;
			chkZkamenelinyDef.Checked = hodnota;
			chkMusleDef.Checked = hodnota;
			chkMeteorityDef.Checked = hodnota;
			chkSportovniKartickyDef.Checked = false;
			chkLosyDef.Checked = hodnota;
			chkLasturyDef.Checked = hodnota;
			chkMechanickeBudikyDef.Checked = hodnota;
			chkUniverzalniKartyDef.Checked = hodnota;
			chkReceptyDef.Checked = hodnota;			
			chkZakaznikyDef.Checked = hodnota;
			chkTuristickeStitkyDef.Checked = hodnota;
		}

		/// <summary>
		/// Runs on every change of the download box once CardSettingsForm_Load has attached it.
		/// Only a change to checked opens the prompt. Cancel unchecks the box, which runs this
		/// handler again with Checked false, so no second prompt appears. OK leaves the box
		/// checked, and nothing is stored until a save button is used.
		/// </summary>
		private void chkStahovatobrazkyzinternetu_CheckedChanged(object sender, EventArgs e)
		{
			if(chkStahovatObrazkyZInternetu.Checked == true)
			{
				// The warning text and its title both come from Texts2, so the disclaimer appears
				// in the same language as the captions.
				DialogResult result = MessageBox.Show(Texts2.DownloadDisclaimer, Texts2.DownloadImagesFromInternet, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
				if(result == DialogResult.Cancel)
				{
					chkStahovatObrazkyZInternetu.Checked = false;
				}
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are disposed only on an explicit Dispose call. On the finalizer path
			// disposing is false.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Lets the base form release its own resources after this form's components.
			base.Dispose( disposing );
		}


		/// <summary>
		/// Creates every control and places the seven groups and the three bottom-right anchored
		/// buttons. Wires Load and the Click handlers. Sets Czech captions that NastavJazykoveTexty
		/// later replaces. It disables the same seven categories in both card groups and gives the
		/// borderless form a 948 by 640 client area. It also sets key names on the base
		/// smallImageList and names the form NastaveniZenrilin. The download box's CheckedChanged
		/// is not wired here; CardSettingsForm_Load attaches it.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CardSettingsForm));
			this.chkMince = new System.Windows.Forms.CheckBox();
			this.chkMinceSeznam = new System.Windows.Forms.CheckBox();
			this.chkMedaile = new System.Windows.Forms.CheckBox();
			this.chkPlakety = new System.Windows.Forms.CheckBox();
			this.chkZetony = new System.Windows.Forms.CheckBox();
			this.chkBankovky = new System.Windows.Forms.CheckBox();
			this.chkOdznaky = new System.Windows.Forms.CheckBox();
			this.chkVyznamenani = new System.Windows.Forms.CheckBox();
			this.chkPostovniZnamky = new System.Windows.Forms.CheckBox();
			this.chkPohlednice = new System.Windows.Forms.CheckBox();
			this.chkLiteraturu = new System.Windows.Forms.CheckBox();
			this.chkZnamkyTaboru = new System.Windows.Forms.CheckBox();
			this.chkSvatostky = new System.Windows.Forms.CheckBox();
			this.chkPsiZnamky = new System.Windows.Forms.CheckBox();
			this.chkNouzoveMince = new System.Windows.Forms.CheckBox();
			this.chkUceloveZnamky = new System.Windows.Forms.CheckBox();
			this.chkInvesticniPredmety = new System.Windows.Forms.CheckBox();
			this.chkModely = new System.Windows.Forms.CheckBox();
			this.gbSkrytVybraneKartyPro = new System.Windows.Forms.GroupBox();
			this.chkTuristickeStitky = new System.Windows.Forms.CheckBox();
			this.chkZakazniky = new System.Windows.Forms.CheckBox();
			this.chkRecepty = new System.Windows.Forms.CheckBox();
			this.chkUniverzalniKarty = new System.Windows.Forms.CheckBox();
			this.chkMechanickeBudiky = new System.Windows.Forms.CheckBox();
			this.chkLastury = new System.Windows.Forms.CheckBox();
			this.chkLosy = new System.Windows.Forms.CheckBox();
			this.chkSportovniKarticky = new System.Windows.Forms.CheckBox();
			this.chkMeteority = new System.Windows.Forms.CheckBox();
			this.chkMusle = new System.Windows.Forms.CheckBox();
			this.chkRozlisovaciZnaky = new System.Windows.Forms.CheckBox();
			this.chkPokryvkyHlavy = new System.Windows.Forms.CheckBox();
			this.chkSecneZbrane = new System.Windows.Forms.CheckBox();
			this.chkSochyASosky = new System.Windows.Forms.CheckBox();
			this.chkStrelneZbrane = new System.Windows.Forms.CheckBox();
			this.chkTechnika = new System.Windows.Forms.CheckBox();
			this.chkUniformy = new System.Windows.Forms.CheckBox();
			this.chkZkameneliny = new System.Windows.Forms.CheckBox();
			this.chkPivniKuriozity = new System.Windows.Forms.CheckBox();
			this.chkObrazy = new System.Windows.Forms.CheckBox();
			this.chkMineraly = new System.Windows.Forms.CheckBox();
			this.chkHudebniNosice = new System.Windows.Forms.CheckBox();
			this.chkHodinky = new System.Windows.Forms.CheckBox();
			this.chkFotografie = new System.Windows.Forms.CheckBox();
			this.chkVlacky = new System.Windows.Forms.CheckBox();
			this.butZrusitZatrzeni = new System.Windows.Forms.Button();
			this.butOznacitVse = new System.Windows.Forms.Button();
			this.butUlozit = new System.Windows.Forms.Button();
			this.butZavrit = new System.Windows.Forms.Button();
			this.gbNastavitDefaultniKartyPro = new System.Windows.Forms.GroupBox();
			this.chkTuristickeStitkyDef = new System.Windows.Forms.CheckBox();
			this.chkZakaznikyDef = new System.Windows.Forms.CheckBox();
			this.chkReceptyDef = new System.Windows.Forms.CheckBox();
			this.chkUniverzalniKartyDef = new System.Windows.Forms.CheckBox();
			this.chkMechanickeBudikyDef = new System.Windows.Forms.CheckBox();
			this.chkLasturyDef = new System.Windows.Forms.CheckBox();
			this.chkLosyDef = new System.Windows.Forms.CheckBox();
			this.chkSportovniKartickyDef = new System.Windows.Forms.CheckBox();
			this.chkMeteorityDef = new System.Windows.Forms.CheckBox();
			this.chkMusleDef = new System.Windows.Forms.CheckBox();
			this.chkRozlisovaciZnakyDef = new System.Windows.Forms.CheckBox();
			this.chkPokryvkyHlavyDef = new System.Windows.Forms.CheckBox();
			this.chkSecneZbraneDef = new System.Windows.Forms.CheckBox();
			this.chkSochyASoskyDef = new System.Windows.Forms.CheckBox();
			this.chkStrelneZbraneDef = new System.Windows.Forms.CheckBox();
			this.chkTechnikaDef = new System.Windows.Forms.CheckBox();
			this.chkUniformyDef = new System.Windows.Forms.CheckBox();
			this.chkZkamenelinyDef = new System.Windows.Forms.CheckBox();
			this.chkPivniKuriozityDef = new System.Windows.Forms.CheckBox();
			this.chkObrazyDef = new System.Windows.Forms.CheckBox();
			this.chkMineralyDef = new System.Windows.Forms.CheckBox();
			this.chkHudebniNosiceDef = new System.Windows.Forms.CheckBox();
			this.chkHodinkyDef = new System.Windows.Forms.CheckBox();
			this.chkFotografieDef = new System.Windows.Forms.CheckBox();
			this.chkVlackyDef = new System.Windows.Forms.CheckBox();
			this.butZrusitZatrzeniDef = new System.Windows.Forms.Button();
			this.butOznacitVseDef = new System.Windows.Forms.Button();
			this.chkModelyDef = new System.Windows.Forms.CheckBox();
			this.chkMinceDef = new System.Windows.Forms.CheckBox();
			this.chkLiteraturuDef = new System.Windows.Forms.CheckBox();
			this.chkMinceSeznamDef = new System.Windows.Forms.CheckBox();
			this.chkPohledniceDef = new System.Windows.Forms.CheckBox();
			this.chkBankovkyDef = new System.Windows.Forms.CheckBox();
			this.chkZnamkyTaboruDef = new System.Windows.Forms.CheckBox();
			this.chkMedaileDef = new System.Windows.Forms.CheckBox();
			this.chkPostovniZnamkyDef = new System.Windows.Forms.CheckBox();
			this.chkSvatostkyDef = new System.Windows.Forms.CheckBox();
			this.chkPlaketyDef = new System.Windows.Forms.CheckBox();
			this.chkVyznamenaniDef = new System.Windows.Forms.CheckBox();
			this.chkInvesticniPredmetyDef = new System.Windows.Forms.CheckBox();
			this.chkPsiZnamkyDef = new System.Windows.Forms.CheckBox();
			this.chkZetonyDef = new System.Windows.Forms.CheckBox();
			this.chkOdznakyDef = new System.Windows.Forms.CheckBox();
			this.chkUceloveZnamkyDef = new System.Windows.Forms.CheckBox();
			this.chkNouzoveMinceDef = new System.Windows.Forms.CheckBox();
			this.butUlozitAZavrit = new System.Windows.Forms.Button();
			this.gbKonverzeKaret = new System.Windows.Forms.GroupBox();
			this.chkMinciNaPametniMinciJenOznacene = new System.Windows.Forms.CheckBox();
			this.chkMinciNaPametniMinci = new System.Windows.Forms.CheckBox();
			this.chkCivilniModelNaVojensky = new System.Windows.Forms.CheckBox();
			this.chkVojenskyModelNaCivilni = new System.Windows.Forms.CheckBox();
			this.chkBankovkaNaModel = new System.Windows.Forms.CheckBox();
			this.gbNastaveniNazvu = new System.Windows.Forms.GroupBox();
			this.chkPrirustkoveCislo = new System.Windows.Forms.CheckBox();
			this.chkSpojeneStaty = new System.Windows.Forms.CheckBox();
			this.gbNastaveniFiltru = new System.Windows.Forms.GroupBox();
			this.chkNefiltrovatUpravy = new System.Windows.Forms.CheckBox();
			this.chkNefiltrovatVlozeni = new System.Windows.Forms.CheckBox();
			this.gbNahledPolozek = new System.Windows.Forms.GroupBox();
			this.chkPo96 = new System.Windows.Forms.CheckBox();
			this.chkPo48 = new System.Windows.Forms.CheckBox();
			this.chkPo24 = new System.Windows.Forms.CheckBox();
			this.chkPo12 = new System.Windows.Forms.CheckBox();
			this.chkPo6 = new System.Windows.Forms.CheckBox();
			this.gbPokrocileNastaveni = new System.Windows.Forms.GroupBox();
			this.chkStahovatObrazkyZInternetu = new System.Windows.Forms.CheckBox();
			this.gbSkrytVybraneKartyPro.SuspendLayout();
			this.gbNastavitDefaultniKartyPro.SuspendLayout();
			this.gbKonverzeKaret.SuspendLayout();
			this.gbNastaveniNazvu.SuspendLayout();
			this.gbNastaveniFiltru.SuspendLayout();
			this.gbNahledPolozek.SuspendLayout();
			this.gbPokrocileNastaveni.SuspendLayout();
			this.SuspendLayout();
			// 
			// smallImageList
			// 
			this.smallImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("smallImageList.ImageStream")));
			this.smallImageList.Images.SetKeyName(0, "");
			this.smallImageList.Images.SetKeyName(1, "");
			this.smallImageList.Images.SetKeyName(2, "");
			this.smallImageList.Images.SetKeyName(3, "");
			this.smallImageList.Images.SetKeyName(4, "");
			this.smallImageList.Images.SetKeyName(5, "");
			this.smallImageList.Images.SetKeyName(6, "");
			this.smallImageList.Images.SetKeyName(7, "");
			this.smallImageList.Images.SetKeyName(8, "");
			this.smallImageList.Images.SetKeyName(9, "");
			this.smallImageList.Images.SetKeyName(10, "");
			this.smallImageList.Images.SetKeyName(11, "");
			this.smallImageList.Images.SetKeyName(12, "");
			this.smallImageList.Images.SetKeyName(13, "");
			this.smallImageList.Images.SetKeyName(14, "");
			this.smallImageList.Images.SetKeyName(15, "");
			this.smallImageList.Images.SetKeyName(16, "");
			this.smallImageList.Images.SetKeyName(17, "");
			this.smallImageList.Images.SetKeyName(18, "");
			this.smallImageList.Images.SetKeyName(19, "");
			this.smallImageList.Images.SetKeyName(20, "");
			this.smallImageList.Images.SetKeyName(21, "");
			this.smallImageList.Images.SetKeyName(22, "");
			this.smallImageList.Images.SetKeyName(23, "");
			this.smallImageList.Images.SetKeyName(24, "");
			this.smallImageList.Images.SetKeyName(25, "");
			this.smallImageList.Images.SetKeyName(26, "");
			this.smallImageList.Images.SetKeyName(27, "");
			this.smallImageList.Images.SetKeyName(28, "");
			this.smallImageList.Images.SetKeyName(29, "");
			this.smallImageList.Images.SetKeyName(30, "");
			this.smallImageList.Images.SetKeyName(31, "");
			this.smallImageList.Images.SetKeyName(32, "");
			this.smallImageList.Images.SetKeyName(33, "");
			this.smallImageList.Images.SetKeyName(34, "");
			this.smallImageList.Images.SetKeyName(35, "");
			this.smallImageList.Images.SetKeyName(36, "");
			this.smallImageList.Images.SetKeyName(37, "");
			this.smallImageList.Images.SetKeyName(38, "");
			this.smallImageList.Images.SetKeyName(39, "");
			this.smallImageList.Images.SetKeyName(40, "");
			this.smallImageList.Images.SetKeyName(41, "");
			this.smallImageList.Images.SetKeyName(42, "");
			this.smallImageList.Images.SetKeyName(43, "");
			this.smallImageList.Images.SetKeyName(44, "");
			this.smallImageList.Images.SetKeyName(45, "");
			this.smallImageList.Images.SetKeyName(46, "");
			this.smallImageList.Images.SetKeyName(47, "");
			this.smallImageList.Images.SetKeyName(48, "today.png");
			this.smallImageList.Images.SetKeyName(49, "TRUCK.ICO");
			this.smallImageList.Images.SetKeyName(50, "nastaveni_sloupcu.ico");
			this.smallImageList.Images.SetKeyName(51, "");
			this.smallImageList.Images.SetKeyName(52, "slozka.ico");
			this.smallImageList.Images.SetKeyName(53, "pohled.ico");
			this.smallImageList.Images.SetKeyName(54, "modul.ico");
			this.smallImageList.Images.SetKeyName(55, "ico_suma.ico");
			this.smallImageList.Images.SetKeyName(56, "ico_maximum.ico");
			this.smallImageList.Images.SetKeyName(57, "ico_minimum.ico");
			this.smallImageList.Images.SetKeyName(58, "ico_prumer.ico");
			this.smallImageList.Images.SetKeyName(59, "ico_filtr_add.ico");
			this.smallImageList.Images.SetKeyName(60, "ico_filtr_del.ico");
			this.smallImageList.Images.SetKeyName(61, "ico_add_trasa.ico");
			this.smallImageList.Images.SetKeyName(62, "ico_edit_trasa.ico");
			this.smallImageList.Images.SetKeyName(63, "ico_del_trasa.ico");
			this.smallImageList.Images.SetKeyName(64, "Refresh.ico");
			this.smallImageList.Images.SetKeyName(65, "search.ico");
			// 
			// chkMince
			// 
			this.chkMince.AutoSize = true;
			this.chkMince.Location = new System.Drawing.Point(14, 16);
			this.chkMince.Name = "chkMince";
			this.chkMince.Size = new System.Drawing.Size(55, 17);
			this.chkMince.TabIndex = 1;
			this.chkMince.Text = "Mince";
			this.chkMince.UseVisualStyleBackColor = true;
			// 
			// chkMinceSeznam
			// 
			this.chkMinceSeznam.AutoSize = true;
			this.chkMinceSeznam.Location = new System.Drawing.Point(139, 16);
			this.chkMinceSeznam.Name = "chkMinceSeznam";
			this.chkMinceSeznam.Size = new System.Drawing.Size(99, 17);
			this.chkMinceSeznam.TabIndex = 2;
			this.chkMinceSeznam.Text = "Mince seznamy";
			this.chkMinceSeznam.UseVisualStyleBackColor = true;
			// 
			// chkMedaile
			// 
			this.chkMedaile.AutoSize = true;
			this.chkMedaile.Location = new System.Drawing.Point(264, 16);
			this.chkMedaile.Name = "chkMedaile";
			this.chkMedaile.Size = new System.Drawing.Size(63, 17);
			this.chkMedaile.TabIndex = 3;
			this.chkMedaile.Text = "Medaile";
			this.chkMedaile.UseVisualStyleBackColor = true;
			// 
			// chkPlakety
			// 
			this.chkPlakety.AutoSize = true;
			this.chkPlakety.Location = new System.Drawing.Point(388, 16);
			this.chkPlakety.Name = "chkPlakety";
			this.chkPlakety.Size = new System.Drawing.Size(61, 17);
			this.chkPlakety.TabIndex = 4;
			this.chkPlakety.Text = "Plakety";
			this.chkPlakety.UseVisualStyleBackColor = true;
			// 
			// chkZetony
			// 
			this.chkZetony.AutoSize = true;
			this.chkZetony.Location = new System.Drawing.Point(514, 16);
			this.chkZetony.Name = "chkZetony";
			this.chkZetony.Size = new System.Drawing.Size(59, 17);
			this.chkZetony.TabIndex = 5;
			this.chkZetony.Text = "Žetony";
			this.chkZetony.UseVisualStyleBackColor = true;
			// 
			// chkBankovky
			// 
			this.chkBankovky.AutoSize = true;
			this.chkBankovky.Location = new System.Drawing.Point(639, 16);
			this.chkBankovky.Name = "chkBankovky";
			this.chkBankovky.Size = new System.Drawing.Size(74, 17);
			this.chkBankovky.TabIndex = 6;
			this.chkBankovky.Text = "Bankovky";
			this.chkBankovky.UseVisualStyleBackColor = true;
			// 
			// chkOdznaky
			// 
			this.chkOdznaky.AutoSize = true;
			this.chkOdznaky.Location = new System.Drawing.Point(763, 16);
			this.chkOdznaky.Name = "chkOdznaky";
			this.chkOdznaky.Size = new System.Drawing.Size(68, 17);
			this.chkOdznaky.TabIndex = 7;
			this.chkOdznaky.Text = "Odznaky";
			this.chkOdznaky.UseVisualStyleBackColor = true;
			// 
			// chkVyznamenani
			// 
			this.chkVyznamenani.AutoSize = true;
			this.chkVyznamenani.Location = new System.Drawing.Point(14, 39);
			this.chkVyznamenani.Name = "chkVyznamenani";
			this.chkVyznamenani.Size = new System.Drawing.Size(91, 17);
			this.chkVyznamenani.TabIndex = 8;
			this.chkVyznamenani.Text = "Vyznamenání";
			this.chkVyznamenani.UseVisualStyleBackColor = true;
			// 
			// chkPostovniZnamky
			// 
			this.chkPostovniZnamky.AutoSize = true;
			this.chkPostovniZnamky.Location = new System.Drawing.Point(139, 39);
			this.chkPostovniZnamky.Name = "chkPostovniZnamky";
			this.chkPostovniZnamky.Size = new System.Drawing.Size(108, 17);
			this.chkPostovniZnamky.TabIndex = 9;
			this.chkPostovniZnamky.Text = "Poštovní známky";
			this.chkPostovniZnamky.UseVisualStyleBackColor = true;
			// 
			// chkPohlednice
			// 
			this.chkPohlednice.AutoSize = true;
			this.chkPohlednice.Location = new System.Drawing.Point(264, 39);
			this.chkPohlednice.Name = "chkPohlednice";
			this.chkPohlednice.Size = new System.Drawing.Size(79, 17);
			this.chkPohlednice.TabIndex = 10;
			this.chkPohlednice.Text = "Pohlednice";
			this.chkPohlednice.UseVisualStyleBackColor = true;
			// 
			// chkLiteraturu
			// 
			this.chkLiteraturu.AutoSize = true;
			this.chkLiteraturu.Location = new System.Drawing.Point(388, 39);
			this.chkLiteraturu.Name = "chkLiteraturu";
			this.chkLiteraturu.Size = new System.Drawing.Size(70, 17);
			this.chkLiteraturu.TabIndex = 11;
			this.chkLiteraturu.Text = "Literaturu";
			this.chkLiteraturu.UseVisualStyleBackColor = true;
			// 
			// chkZnamkyTaboru
			// 
			this.chkZnamkyTaboru.Location = new System.Drawing.Point(514, 32);
			this.chkZnamkyTaboru.Name = "chkZnamkyTaboru";
			this.chkZnamkyTaboru.Size = new System.Drawing.Size(120, 30);
			this.chkZnamkyTaboru.TabIndex = 12;
			this.chkZnamkyTaboru.Text = "Známky táborů";
			this.chkZnamkyTaboru.UseVisualStyleBackColor = true;
			// 
			// chkSvatostky
			// 
			this.chkSvatostky.AutoSize = true;
			this.chkSvatostky.Location = new System.Drawing.Point(639, 39);
			this.chkSvatostky.Name = "chkSvatostky";
			this.chkSvatostky.Size = new System.Drawing.Size(73, 17);
			this.chkSvatostky.TabIndex = 13;
			this.chkSvatostky.Text = "Svátostky";
			this.chkSvatostky.UseVisualStyleBackColor = true;
			// 
			// chkPsiZnamky
			// 
			this.chkPsiZnamky.AutoSize = true;
			this.chkPsiZnamky.Location = new System.Drawing.Point(763, 39);
			this.chkPsiZnamky.Name = "chkPsiZnamky";
			this.chkPsiZnamky.Size = new System.Drawing.Size(81, 17);
			this.chkPsiZnamky.TabIndex = 14;
			this.chkPsiZnamky.Text = "Psí známky";
			this.chkPsiZnamky.UseVisualStyleBackColor = true;
			// 
			// chkNouzoveMince
			// 
			this.chkNouzoveMince.Location = new System.Drawing.Point(14, 54);
			this.chkNouzoveMince.Name = "chkNouzoveMince";
			this.chkNouzoveMince.Size = new System.Drawing.Size(121, 30);
			this.chkNouzoveMince.TabIndex = 15;
			this.chkNouzoveMince.Text = "Nouzové mince";
			this.chkNouzoveMince.UseVisualStyleBackColor = true;
			// 
			// chkUceloveZnamky
			// 
			this.chkUceloveZnamky.Location = new System.Drawing.Point(139, 54);
			this.chkUceloveZnamky.Name = "chkUceloveZnamky";
			this.chkUceloveZnamky.Size = new System.Drawing.Size(121, 30);
			this.chkUceloveZnamky.TabIndex = 16;
			this.chkUceloveZnamky.Text = "Účelové známky";
			this.chkUceloveZnamky.UseVisualStyleBackColor = true;
			// 
			// chkInvesticniPredmety
			// 
			this.chkInvesticniPredmety.Location = new System.Drawing.Point(264, 54);
			this.chkInvesticniPredmety.Name = "chkInvesticniPredmety";
			this.chkInvesticniPredmety.Size = new System.Drawing.Size(120, 30);
			this.chkInvesticniPredmety.TabIndex = 17;
			this.chkInvesticniPredmety.Text = "Investiční předměty";
			this.chkInvesticniPredmety.UseVisualStyleBackColor = true;
			// 
			// chkModely
			// 
			this.chkModely.AutoSize = true;
			this.chkModely.Location = new System.Drawing.Point(388, 62);
			this.chkModely.Name = "chkModely";
			this.chkModely.Size = new System.Drawing.Size(60, 17);
			this.chkModely.TabIndex = 18;
			this.chkModely.Text = "Modely";
			this.chkModely.UseVisualStyleBackColor = true;
			// 
			// gbSkrytVybraneKartyPro
			// 
			this.gbSkrytVybraneKartyPro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkTuristickeStitky);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkZakazniky);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkRecepty);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkUniverzalniKarty);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkMechanickeBudiky);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkLastury);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkLosy);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkSportovniKarticky);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkMeteority);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkMusle);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkRozlisovaciZnaky);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkPokryvkyHlavy);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkSecneZbrane);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkSochyASosky);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkStrelneZbrane);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkTechnika);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkUniformy);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkZkameneliny);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkPivniKuriozity);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkObrazy);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkMineraly);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkHudebniNosice);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkHodinky);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkFotografie);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkVlacky);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.butZrusitZatrzeni);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.butOznacitVse);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkModely);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkMince);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkLiteraturu);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkMinceSeznam);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkPohlednice);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkBankovky);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkZnamkyTaboru);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkMedaile);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkPostovniZnamky);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkSvatostky);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkPlakety);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkVyznamenani);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkInvesticniPredmety);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkPsiZnamky);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkZetony);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkOdznaky);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkUceloveZnamky);
			this.gbSkrytVybraneKartyPro.Controls.Add(this.chkNouzoveMince);
			this.gbSkrytVybraneKartyPro.Location = new System.Drawing.Point(12, 12);
			this.gbSkrytVybraneKartyPro.Name = "gbSkrytVybraneKartyPro";
			this.gbSkrytVybraneKartyPro.Size = new System.Drawing.Size(924, 168);
			this.gbSkrytVybraneKartyPro.TabIndex = 1;
			this.gbSkrytVybraneKartyPro.TabStop = false;
			this.gbSkrytVybraneKartyPro.Text = "Skrýt vybrané karty pro";
			// 
			// chkTuristickeStitky
			// 
			this.chkTuristickeStitky.AutoSize = true;
			this.chkTuristickeStitky.Location = new System.Drawing.Point(14, 146);
			this.chkTuristickeStitky.Name = "chkTuristickeStitky";
			this.chkTuristickeStitky.Size = new System.Drawing.Size(101, 17);
			this.chkTuristickeStitky.TabIndex = 43;
			this.chkTuristickeStitky.Text = "Turistické štítky";
			this.chkTuristickeStitky.UseVisualStyleBackColor = true;
			// 
			// chkZakazniky
			// 
			this.chkZakazniky.AutoSize = true;
			this.chkZakazniky.Location = new System.Drawing.Point(763, 126);
			this.chkZakazniky.Name = "chkZakazniky";
			this.chkZakazniky.Size = new System.Drawing.Size(77, 17);
			this.chkZakazniky.TabIndex = 42;
			this.chkZakazniky.Text = "Zákazníky";
			this.chkZakazniky.UseVisualStyleBackColor = true;
			// 
			// chkRecepty
			// 
			this.chkRecepty.AutoSize = true;
			this.chkRecepty.Location = new System.Drawing.Point(514, 126);
			this.chkRecepty.Name = "chkRecepty";
			this.chkRecepty.Size = new System.Drawing.Size(66, 17);
			this.chkRecepty.TabIndex = 40;
			this.chkRecepty.Text = "Recepty";
			this.chkRecepty.UseVisualStyleBackColor = true;
			// 
			// chkUniverzalniKarty
			// 
			this.chkUniverzalniKarty.AutoSize = true;
			this.chkUniverzalniKarty.Location = new System.Drawing.Point(639, 126);
			this.chkUniverzalniKarty.Name = "chkUniverzalniKarty";
			this.chkUniverzalniKarty.Size = new System.Drawing.Size(106, 17);
			this.chkUniverzalniKarty.TabIndex = 41;
			this.chkUniverzalniKarty.Text = "Univerzální karty";
			this.chkUniverzalniKarty.UseVisualStyleBackColor = true;
			// 
			// chkMechanickeBudiky
			// 
			this.chkMechanickeBudiky.AutoSize = true;
			this.chkMechanickeBudiky.Location = new System.Drawing.Point(388, 126);
			this.chkMechanickeBudiky.Name = "chkMechanickeBudiky";
			this.chkMechanickeBudiky.Size = new System.Drawing.Size(121, 17);
			this.chkMechanickeBudiky.TabIndex = 39;
			this.chkMechanickeBudiky.Text = "Mechanické budíky";
			this.chkMechanickeBudiky.UseVisualStyleBackColor = true;
			// 
			// chkLastury
			// 
			this.chkLastury.AutoSize = true;
			this.chkLastury.Location = new System.Drawing.Point(763, 105);
			this.chkLastury.Name = "chkLastury";
			this.chkLastury.Size = new System.Drawing.Size(60, 17);
			this.chkLastury.TabIndex = 35;
			this.chkLastury.Text = "Lastury";
			this.chkLastury.UseVisualStyleBackColor = true;
			// 
			// chkLosy
			// 
			this.chkLosy.AutoSize = true;
			this.chkLosy.Location = new System.Drawing.Point(264, 126);
			this.chkLosy.Name = "chkLosy";
			this.chkLosy.Size = new System.Drawing.Size(48, 17);
			this.chkLosy.TabIndex = 38;
			this.chkLosy.Text = "Losy";
			this.chkLosy.UseVisualStyleBackColor = true;
			// 
			// chkSportovniKarticky
			// 
			this.chkSportovniKarticky.AutoSize = true;
			this.chkSportovniKarticky.Enabled = false;
			this.chkSportovniKarticky.Location = new System.Drawing.Point(14, 126);
			this.chkSportovniKarticky.Name = "chkSportovniKarticky";
			this.chkSportovniKarticky.Size = new System.Drawing.Size(113, 17);
			this.chkSportovniKarticky.TabIndex = 36;
			this.chkSportovniKarticky.Text = "Sportovní kartičky";
			this.chkSportovniKarticky.UseVisualStyleBackColor = true;
			// 
			// chkMeteority
			// 
			this.chkMeteority.AutoSize = true;
			this.chkMeteority.Location = new System.Drawing.Point(139, 126);
			this.chkMeteority.Name = "chkMeteority";
			this.chkMeteority.Size = new System.Drawing.Size(69, 17);
			this.chkMeteority.TabIndex = 37;
			this.chkMeteority.Text = "Meteority";
			this.chkMeteority.UseVisualStyleBackColor = true;
			// 
			// chkMusle
			// 
			this.chkMusle.AutoSize = true;
			this.chkMusle.Location = new System.Drawing.Point(639, 105);
			this.chkMusle.Name = "chkMusle";
			this.chkMusle.Size = new System.Drawing.Size(54, 17);
			this.chkMusle.TabIndex = 34;
			this.chkMusle.Text = "Mušle";
			this.chkMusle.UseVisualStyleBackColor = true;
			// 
			// chkRozlisovaciZnaky
			// 
			this.chkRozlisovaciZnaky.AutoSize = true;
			this.chkRozlisovaciZnaky.Location = new System.Drawing.Point(514, 105);
			this.chkRozlisovaciZnaky.Name = "chkRozlisovaciZnaky";
			this.chkRozlisovaciZnaky.Size = new System.Drawing.Size(113, 17);
			this.chkRozlisovaciZnaky.TabIndex = 33;
			this.chkRozlisovaciZnaky.Text = "Rozlišovací znaky";
			this.chkRozlisovaciZnaky.UseVisualStyleBackColor = true;
			// 
			// chkPokryvkyHlavy
			// 
			this.chkPokryvkyHlavy.AutoSize = true;
			this.chkPokryvkyHlavy.Enabled = false;
			this.chkPokryvkyHlavy.Location = new System.Drawing.Point(388, 105);
			this.chkPokryvkyHlavy.Name = "chkPokryvkyHlavy";
			this.chkPokryvkyHlavy.Size = new System.Drawing.Size(98, 17);
			this.chkPokryvkyHlavy.TabIndex = 32;
			this.chkPokryvkyHlavy.Text = "Pokrývky hlavy";
			this.chkPokryvkyHlavy.UseVisualStyleBackColor = true;
			// 
			// chkSecneZbrane
			// 
			this.chkSecneZbrane.AutoSize = true;
			this.chkSecneZbrane.Enabled = false;
			this.chkSecneZbrane.Location = new System.Drawing.Point(264, 105);
			this.chkSecneZbrane.Name = "chkSecneZbrane";
			this.chkSecneZbrane.Size = new System.Drawing.Size(92, 17);
			this.chkSecneZbrane.TabIndex = 31;
			this.chkSecneZbrane.Text = "Sečné zbraně";
			this.chkSecneZbrane.UseVisualStyleBackColor = true;
			// 
			// chkSochyASosky
			// 
			this.chkSochyASosky.AutoSize = true;
			this.chkSochyASosky.Location = new System.Drawing.Point(139, 105);
			this.chkSochyASosky.Name = "chkSochyASosky";
			this.chkSochyASosky.Size = new System.Drawing.Size(95, 17);
			this.chkSochyASosky.TabIndex = 30;
			this.chkSochyASosky.Text = "Sochy a sošky";
			this.chkSochyASosky.UseVisualStyleBackColor = true;
			// 
			// chkStrelneZbrane
			// 
			this.chkStrelneZbrane.AutoSize = true;
			this.chkStrelneZbrane.Location = new System.Drawing.Point(14, 105);
			this.chkStrelneZbrane.Name = "chkStrelneZbrane";
			this.chkStrelneZbrane.Size = new System.Drawing.Size(95, 17);
			this.chkStrelneZbrane.TabIndex = 29;
			this.chkStrelneZbrane.Text = "Střelné zbraně";
			this.chkStrelneZbrane.UseVisualStyleBackColor = true;
			// 
			// chkTechnika
			// 
			this.chkTechnika.AutoSize = true;
			this.chkTechnika.Enabled = false;
			this.chkTechnika.Location = new System.Drawing.Point(763, 84);
			this.chkTechnika.Name = "chkTechnika";
			this.chkTechnika.Size = new System.Drawing.Size(71, 17);
			this.chkTechnika.TabIndex = 28;
			this.chkTechnika.Text = "Technika";
			this.chkTechnika.UseVisualStyleBackColor = true;
			// 
			// chkUniformy
			// 
			this.chkUniformy.AutoSize = true;
			this.chkUniformy.Enabled = false;
			this.chkUniformy.Location = new System.Drawing.Point(639, 84);
			this.chkUniformy.Name = "chkUniformy";
			this.chkUniformy.Size = new System.Drawing.Size(67, 17);
			this.chkUniformy.TabIndex = 27;
			this.chkUniformy.Text = "Uniformy";
			this.chkUniformy.UseVisualStyleBackColor = true;
			// 
			// chkZkameneliny
			// 
			this.chkZkameneliny.AutoSize = true;
			this.chkZkameneliny.Location = new System.Drawing.Point(514, 84);
			this.chkZkameneliny.Name = "chkZkameneliny";
			this.chkZkameneliny.Size = new System.Drawing.Size(86, 17);
			this.chkZkameneliny.TabIndex = 26;
			this.chkZkameneliny.Text = "Zkameněliny";
			this.chkZkameneliny.UseVisualStyleBackColor = true;
			// 
			// chkPivniKuriozity
			// 
			this.chkPivniKuriozity.AutoSize = true;
			this.chkPivniKuriozity.Location = new System.Drawing.Point(388, 84);
			this.chkPivniKuriozity.Name = "chkPivniKuriozity";
			this.chkPivniKuriozity.Size = new System.Drawing.Size(92, 17);
			this.chkPivniKuriozity.TabIndex = 25;
			this.chkPivniKuriozity.Text = "Pivní kuriozity";
			this.chkPivniKuriozity.UseVisualStyleBackColor = true;
			// 
			// chkObrazy
			// 
			this.chkObrazy.AutoSize = true;
			this.chkObrazy.Enabled = false;
			this.chkObrazy.Location = new System.Drawing.Point(264, 84);
			this.chkObrazy.Name = "chkObrazy";
			this.chkObrazy.Size = new System.Drawing.Size(59, 17);
			this.chkObrazy.TabIndex = 24;
			this.chkObrazy.Text = "Obrazy";
			this.chkObrazy.UseVisualStyleBackColor = true;
			// 
			// chkMineraly
			// 
			this.chkMineraly.AutoSize = true;
			this.chkMineraly.Location = new System.Drawing.Point(139, 84);
			this.chkMineraly.Name = "chkMineraly";
			this.chkMineraly.Size = new System.Drawing.Size(65, 17);
			this.chkMineraly.TabIndex = 23;
			this.chkMineraly.Text = "Minerály";
			this.chkMineraly.UseVisualStyleBackColor = true;
			// 
			// chkHudebniNosice
			// 
			this.chkHudebniNosice.AutoSize = true;
			this.chkHudebniNosice.Location = new System.Drawing.Point(14, 84);
			this.chkHudebniNosice.Name = "chkHudebniNosice";
			this.chkHudebniNosice.Size = new System.Drawing.Size(102, 17);
			this.chkHudebniNosice.TabIndex = 22;
			this.chkHudebniNosice.Text = "Hudební nosiče";
			this.chkHudebniNosice.UseVisualStyleBackColor = true;
			// 
			// chkHodinky
			// 
			this.chkHodinky.AutoSize = true;
			this.chkHodinky.Enabled = false;
			this.chkHodinky.Location = new System.Drawing.Point(763, 62);
			this.chkHodinky.Name = "chkHodinky";
			this.chkHodinky.Size = new System.Drawing.Size(65, 17);
			this.chkHodinky.TabIndex = 21;
			this.chkHodinky.Text = "Hodinky";
			this.chkHodinky.UseVisualStyleBackColor = true;
			// 
			// chkFotografie
			// 
			this.chkFotografie.AutoSize = true;
			this.chkFotografie.Location = new System.Drawing.Point(639, 62);
			this.chkFotografie.Name = "chkFotografie";
			this.chkFotografie.Size = new System.Drawing.Size(73, 17);
			this.chkFotografie.TabIndex = 20;
			this.chkFotografie.Text = "Fotografie";
			this.chkFotografie.UseVisualStyleBackColor = true;
			// 
			// chkVlacky
			// 
			this.chkVlacky.AutoSize = true;
			this.chkVlacky.Location = new System.Drawing.Point(514, 62);
			this.chkVlacky.Name = "chkVlacky";
			this.chkVlacky.Size = new System.Drawing.Size(58, 17);
			this.chkVlacky.TabIndex = 19;
			this.chkVlacky.Text = "Vláčky";
			this.chkVlacky.UseVisualStyleBackColor = true;
			// 
			// butZrusitZatrzeni
			// 
			this.butZrusitZatrzeni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.butZrusitZatrzeni.BackColor = System.Drawing.Color.Aquamarine;
			this.butZrusitZatrzeni.Location = new System.Drawing.Point(878, 35);
			this.butZrusitZatrzeni.Name = "butZrusitZatrzeni";
			this.butZrusitZatrzeni.Size = new System.Drawing.Size(39, 20);
			this.butZrusitZatrzeni.TabIndex = 102;
			this.butZrusitZatrzeni.Text = "&Del.";
			this.butZrusitZatrzeni.UseVisualStyleBackColor = false;
			this.butZrusitZatrzeni.Click += new System.EventHandler(this.butZrusitZatrzeni_Click);
			// 
			// butOznacitVse
			// 
			this.butOznacitVse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.butOznacitVse.BackColor = System.Drawing.Color.Aquamarine;
			this.butOznacitVse.Location = new System.Drawing.Point(878, 15);
			this.butOznacitVse.Name = "butOznacitVse";
			this.butOznacitVse.Size = new System.Drawing.Size(39, 20);
			this.butOznacitVse.TabIndex = 101;
			this.butOznacitVse.Text = "&Vše";
			this.butOznacitVse.UseVisualStyleBackColor = false;
			this.butOznacitVse.Click += new System.EventHandler(this.butOznacitVse_Click);
			// 
			// butUlozit
			// 
			this.butUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.butUlozit.BackColor = System.Drawing.Color.Aquamarine;
			this.butUlozit.Location = new System.Drawing.Point(650, 609);
			this.butUlozit.Name = "butUlozit";
			this.butUlozit.Size = new System.Drawing.Size(90, 23);
			this.butUlozit.TabIndex = 7;
			this.butUlozit.Text = "Uložit";
			this.butUlozit.UseVisualStyleBackColor = false;
			this.butUlozit.Click += new System.EventHandler(this.butUlozit_Click);
			// 
			// butZavrit
			// 
			this.butZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.butZavrit.BackColor = System.Drawing.Color.Aquamarine;
			this.butZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butZavrit.Location = new System.Drawing.Point(846, 609);
			this.butZavrit.Name = "butZavrit";
			this.butZavrit.Size = new System.Drawing.Size(90, 23);
			this.butZavrit.TabIndex = 9;
			this.butZavrit.Text = "Zavřít";
			this.butZavrit.UseVisualStyleBackColor = false;
			this.butZavrit.Click += new System.EventHandler(this.butZavrit_Click);
			// 
			// gbNastavitDefaultniKartyPro
			// 
			this.gbNastavitDefaultniKartyPro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkTuristickeStitkyDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkZakaznikyDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkReceptyDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkUniverzalniKartyDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkMechanickeBudikyDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkLasturyDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkLosyDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkSportovniKartickyDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkMeteorityDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkMusleDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkRozlisovaciZnakyDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkPokryvkyHlavyDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkSecneZbraneDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkSochyASoskyDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkStrelneZbraneDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkTechnikaDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkUniformyDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkZkamenelinyDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkPivniKuriozityDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkObrazyDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkMineralyDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkHudebniNosiceDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkHodinkyDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkFotografieDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkVlackyDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.butZrusitZatrzeniDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.butOznacitVseDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkModelyDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkMinceDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkLiteraturuDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkMinceSeznamDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkPohledniceDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkBankovkyDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkZnamkyTaboruDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkMedaileDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkPostovniZnamkyDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkSvatostkyDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkPlaketyDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkVyznamenaniDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkInvesticniPredmetyDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkPsiZnamkyDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkZetonyDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkOdznakyDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkUceloveZnamkyDef);
			this.gbNastavitDefaultniKartyPro.Controls.Add(this.chkNouzoveMinceDef);
			this.gbNastavitDefaultniKartyPro.Location = new System.Drawing.Point(12, 234);
			this.gbNastavitDefaultniKartyPro.Name = "gbNastavitDefaultniKartyPro";
			this.gbNastavitDefaultniKartyPro.Size = new System.Drawing.Size(924, 168);
			this.gbNastavitDefaultniKartyPro.TabIndex = 3;
			this.gbNastavitDefaultniKartyPro.TabStop = false;
			this.gbNastavitDefaultniKartyPro.Text = "Nastavit defaultní karty pro";
			// 
			// chkTuristickeStitkyDef
			// 
			this.chkTuristickeStitkyDef.AutoSize = true;
			this.chkTuristickeStitkyDef.Location = new System.Drawing.Point(14, 146);
			this.chkTuristickeStitkyDef.Name = "chkTuristickeStitkyDef";
			this.chkTuristickeStitkyDef.Size = new System.Drawing.Size(101, 17);
			this.chkTuristickeStitkyDef.TabIndex = 43;
			this.chkTuristickeStitkyDef.Text = "Turistické štítky";
			this.chkTuristickeStitkyDef.UseVisualStyleBackColor = true;
			// 
			// chkZakaznikyDef
			// 
			this.chkZakaznikyDef.AutoSize = true;
			this.chkZakaznikyDef.Location = new System.Drawing.Point(763, 126);
			this.chkZakaznikyDef.Name = "chkZakaznikyDef";
			this.chkZakaznikyDef.Size = new System.Drawing.Size(77, 17);
			this.chkZakaznikyDef.TabIndex = 42;
			this.chkZakaznikyDef.Text = "Zákazníky";
			this.chkZakaznikyDef.UseVisualStyleBackColor = true;
			// 
			// chkReceptyDef
			// 
			this.chkReceptyDef.AutoSize = true;
			this.chkReceptyDef.Location = new System.Drawing.Point(514, 126);
			this.chkReceptyDef.Name = "chkReceptyDef";
			this.chkReceptyDef.Size = new System.Drawing.Size(66, 17);
			this.chkReceptyDef.TabIndex = 40;
			this.chkReceptyDef.Text = "Recepty";
			this.chkReceptyDef.UseVisualStyleBackColor = true;
			// 
			// chkUniverzalniKartyDef
			// 
			this.chkUniverzalniKartyDef.AutoSize = true;
			this.chkUniverzalniKartyDef.Location = new System.Drawing.Point(639, 126);
			this.chkUniverzalniKartyDef.Name = "chkUniverzalniKartyDef";
			this.chkUniverzalniKartyDef.Size = new System.Drawing.Size(106, 17);
			this.chkUniverzalniKartyDef.TabIndex = 41;
			this.chkUniverzalniKartyDef.Text = "Univerzální karty";
			this.chkUniverzalniKartyDef.UseVisualStyleBackColor = true;
			// 
			// chkMechanickeBudikyDef
			// 
			this.chkMechanickeBudikyDef.AutoSize = true;
			this.chkMechanickeBudikyDef.Location = new System.Drawing.Point(388, 126);
			this.chkMechanickeBudikyDef.Name = "chkMechanickeBudikyDef";
			this.chkMechanickeBudikyDef.Size = new System.Drawing.Size(121, 17);
			this.chkMechanickeBudikyDef.TabIndex = 39;
			this.chkMechanickeBudikyDef.Text = "Mechanické budíky";
			this.chkMechanickeBudikyDef.UseVisualStyleBackColor = true;
			// 
			// chkLasturyDef
			// 
			this.chkLasturyDef.AutoSize = true;
			this.chkLasturyDef.Location = new System.Drawing.Point(763, 105);
			this.chkLasturyDef.Name = "chkLasturyDef";
			this.chkLasturyDef.Size = new System.Drawing.Size(60, 17);
			this.chkLasturyDef.TabIndex = 35;
			this.chkLasturyDef.Text = "Lastury";
			this.chkLasturyDef.UseVisualStyleBackColor = true;
			// 
			// chkLosyDef
			// 
			this.chkLosyDef.AutoSize = true;
			this.chkLosyDef.Location = new System.Drawing.Point(264, 126);
			this.chkLosyDef.Name = "chkLosyDef";
			this.chkLosyDef.Size = new System.Drawing.Size(48, 17);
			this.chkLosyDef.TabIndex = 38;
			this.chkLosyDef.Text = "Losy";
			this.chkLosyDef.UseVisualStyleBackColor = true;
			// 
			// chkSportovniKartickyDef
			// 
			this.chkSportovniKartickyDef.AutoSize = true;
			this.chkSportovniKartickyDef.Enabled = false;
			this.chkSportovniKartickyDef.Location = new System.Drawing.Point(14, 126);
			this.chkSportovniKartickyDef.Name = "chkSportovniKartickyDef";
			this.chkSportovniKartickyDef.Size = new System.Drawing.Size(113, 17);
			this.chkSportovniKartickyDef.TabIndex = 36;
			this.chkSportovniKartickyDef.Text = "Sportovní kartičky";
			this.chkSportovniKartickyDef.UseVisualStyleBackColor = true;
			// 
			// chkMeteorityDef
			// 
			this.chkMeteorityDef.AutoSize = true;
			this.chkMeteorityDef.Location = new System.Drawing.Point(139, 126);
			this.chkMeteorityDef.Name = "chkMeteorityDef";
			this.chkMeteorityDef.Size = new System.Drawing.Size(69, 17);
			this.chkMeteorityDef.TabIndex = 37;
			this.chkMeteorityDef.Text = "Meteority";
			this.chkMeteorityDef.UseVisualStyleBackColor = true;
			// 
			// chkMusleDef
			// 
			this.chkMusleDef.AutoSize = true;
			this.chkMusleDef.Location = new System.Drawing.Point(639, 105);
			this.chkMusleDef.Name = "chkMusleDef";
			this.chkMusleDef.Size = new System.Drawing.Size(54, 17);
			this.chkMusleDef.TabIndex = 34;
			this.chkMusleDef.Text = "Mušle";
			this.chkMusleDef.UseVisualStyleBackColor = true;
			// 
			// chkRozlisovaciZnakyDef
			// 
			this.chkRozlisovaciZnakyDef.AutoSize = true;
			this.chkRozlisovaciZnakyDef.Location = new System.Drawing.Point(514, 105);
			this.chkRozlisovaciZnakyDef.Name = "chkRozlisovaciZnakyDef";
			this.chkRozlisovaciZnakyDef.Size = new System.Drawing.Size(113, 17);
			this.chkRozlisovaciZnakyDef.TabIndex = 33;
			this.chkRozlisovaciZnakyDef.Text = "Rozlišovací znaky";
			this.chkRozlisovaciZnakyDef.UseVisualStyleBackColor = true;
			// 
			// chkPokryvkyHlavyDef
			// 
			this.chkPokryvkyHlavyDef.AutoSize = true;
			this.chkPokryvkyHlavyDef.Enabled = false;
			this.chkPokryvkyHlavyDef.Location = new System.Drawing.Point(388, 105);
			this.chkPokryvkyHlavyDef.Name = "chkPokryvkyHlavyDef";
			this.chkPokryvkyHlavyDef.Size = new System.Drawing.Size(98, 17);
			this.chkPokryvkyHlavyDef.TabIndex = 32;
			this.chkPokryvkyHlavyDef.Text = "Pokrývky hlavy";
			this.chkPokryvkyHlavyDef.UseVisualStyleBackColor = true;
			// 
			// chkSecneZbraneDef
			// 
			this.chkSecneZbraneDef.AutoSize = true;
			this.chkSecneZbraneDef.Enabled = false;
			this.chkSecneZbraneDef.Location = new System.Drawing.Point(264, 105);
			this.chkSecneZbraneDef.Name = "chkSecneZbraneDef";
			this.chkSecneZbraneDef.Size = new System.Drawing.Size(92, 17);
			this.chkSecneZbraneDef.TabIndex = 31;
			this.chkSecneZbraneDef.Text = "Sečné zbraně";
			this.chkSecneZbraneDef.UseVisualStyleBackColor = true;
			// 
			// chkSochyASoskyDef
			// 
			this.chkSochyASoskyDef.AutoSize = true;
			this.chkSochyASoskyDef.Location = new System.Drawing.Point(139, 105);
			this.chkSochyASoskyDef.Name = "chkSochyASoskyDef";
			this.chkSochyASoskyDef.Size = new System.Drawing.Size(95, 17);
			this.chkSochyASoskyDef.TabIndex = 30;
			this.chkSochyASoskyDef.Text = "Sochy a sošky";
			this.chkSochyASoskyDef.UseVisualStyleBackColor = true;
			// 
			// chkStrelneZbraneDef
			// 
			this.chkStrelneZbraneDef.AutoSize = true;
			this.chkStrelneZbraneDef.Location = new System.Drawing.Point(14, 105);
			this.chkStrelneZbraneDef.Name = "chkStrelneZbraneDef";
			this.chkStrelneZbraneDef.Size = new System.Drawing.Size(95, 17);
			this.chkStrelneZbraneDef.TabIndex = 29;
			this.chkStrelneZbraneDef.Text = "Střelné zbraně";
			this.chkStrelneZbraneDef.UseVisualStyleBackColor = true;
			// 
			// chkTechnikaDef
			// 
			this.chkTechnikaDef.AutoSize = true;
			this.chkTechnikaDef.Enabled = false;
			this.chkTechnikaDef.Location = new System.Drawing.Point(763, 84);
			this.chkTechnikaDef.Name = "chkTechnikaDef";
			this.chkTechnikaDef.Size = new System.Drawing.Size(71, 17);
			this.chkTechnikaDef.TabIndex = 28;
			this.chkTechnikaDef.Text = "Technika";
			this.chkTechnikaDef.UseVisualStyleBackColor = true;
			// 
			// chkUniformyDef
			// 
			this.chkUniformyDef.AutoSize = true;
			this.chkUniformyDef.Enabled = false;
			this.chkUniformyDef.Location = new System.Drawing.Point(639, 84);
			this.chkUniformyDef.Name = "chkUniformyDef";
			this.chkUniformyDef.Size = new System.Drawing.Size(67, 17);
			this.chkUniformyDef.TabIndex = 27;
			this.chkUniformyDef.Text = "Uniformy";
			this.chkUniformyDef.UseVisualStyleBackColor = true;
			// 
			// chkZkamenelinyDef
			// 
			this.chkZkamenelinyDef.AutoSize = true;
			this.chkZkamenelinyDef.Location = new System.Drawing.Point(514, 84);
			this.chkZkamenelinyDef.Name = "chkZkamenelinyDef";
			this.chkZkamenelinyDef.Size = new System.Drawing.Size(86, 17);
			this.chkZkamenelinyDef.TabIndex = 26;
			this.chkZkamenelinyDef.Text = "Zkameněliny";
			this.chkZkamenelinyDef.UseVisualStyleBackColor = true;
			// 
			// chkPivniKuriozityDef
			// 
			this.chkPivniKuriozityDef.AutoSize = true;
			this.chkPivniKuriozityDef.Location = new System.Drawing.Point(388, 84);
			this.chkPivniKuriozityDef.Name = "chkPivniKuriozityDef";
			this.chkPivniKuriozityDef.Size = new System.Drawing.Size(92, 17);
			this.chkPivniKuriozityDef.TabIndex = 25;
			this.chkPivniKuriozityDef.Text = "Pivní kuriozity";
			this.chkPivniKuriozityDef.UseVisualStyleBackColor = true;
			// 
			// chkObrazyDef
			// 
			this.chkObrazyDef.AutoSize = true;
			this.chkObrazyDef.Enabled = false;
			this.chkObrazyDef.Location = new System.Drawing.Point(264, 84);
			this.chkObrazyDef.Name = "chkObrazyDef";
			this.chkObrazyDef.Size = new System.Drawing.Size(59, 17);
			this.chkObrazyDef.TabIndex = 24;
			this.chkObrazyDef.Text = "Obrazy";
			this.chkObrazyDef.UseVisualStyleBackColor = true;
			// 
			// chkMineralyDef
			// 
			this.chkMineralyDef.AutoSize = true;
			this.chkMineralyDef.Location = new System.Drawing.Point(139, 84);
			this.chkMineralyDef.Name = "chkMineralyDef";
			this.chkMineralyDef.Size = new System.Drawing.Size(65, 17);
			this.chkMineralyDef.TabIndex = 23;
			this.chkMineralyDef.Text = "Minerály";
			this.chkMineralyDef.UseVisualStyleBackColor = true;
			// 
			// chkHudebniNosiceDef
			// 
			this.chkHudebniNosiceDef.AutoSize = true;
			this.chkHudebniNosiceDef.Location = new System.Drawing.Point(14, 84);
			this.chkHudebniNosiceDef.Name = "chkHudebniNosiceDef";
			this.chkHudebniNosiceDef.Size = new System.Drawing.Size(102, 17);
			this.chkHudebniNosiceDef.TabIndex = 22;
			this.chkHudebniNosiceDef.Text = "Hudební nosiče";
			this.chkHudebniNosiceDef.UseVisualStyleBackColor = true;
			// 
			// chkHodinkyDef
			// 
			this.chkHodinkyDef.AutoSize = true;
			this.chkHodinkyDef.Enabled = false;
			this.chkHodinkyDef.Location = new System.Drawing.Point(763, 62);
			this.chkHodinkyDef.Name = "chkHodinkyDef";
			this.chkHodinkyDef.Size = new System.Drawing.Size(65, 17);
			this.chkHodinkyDef.TabIndex = 21;
			this.chkHodinkyDef.Text = "Hodinky";
			this.chkHodinkyDef.UseVisualStyleBackColor = true;
			// 
			// chkFotografieDef
			// 
			this.chkFotografieDef.AutoSize = true;
			this.chkFotografieDef.Location = new System.Drawing.Point(639, 62);
			this.chkFotografieDef.Name = "chkFotografieDef";
			this.chkFotografieDef.Size = new System.Drawing.Size(73, 17);
			this.chkFotografieDef.TabIndex = 20;
			this.chkFotografieDef.Text = "Fotografie";
			this.chkFotografieDef.UseVisualStyleBackColor = true;
			// 
			// chkVlackyDef
			// 
			this.chkVlackyDef.AutoSize = true;
			this.chkVlackyDef.Location = new System.Drawing.Point(514, 62);
			this.chkVlackyDef.Name = "chkVlackyDef";
			this.chkVlackyDef.Size = new System.Drawing.Size(58, 17);
			this.chkVlackyDef.TabIndex = 19;
			this.chkVlackyDef.Text = "Vláčky";
			this.chkVlackyDef.UseVisualStyleBackColor = true;
			// 
			// butZrusitZatrzeniDef
			// 
			this.butZrusitZatrzeniDef.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.butZrusitZatrzeniDef.BackColor = System.Drawing.Color.Aquamarine;
			this.butZrusitZatrzeniDef.Location = new System.Drawing.Point(878, 34);
			this.butZrusitZatrzeniDef.Name = "butZrusitZatrzeniDef";
			this.butZrusitZatrzeniDef.Size = new System.Drawing.Size(39, 20);
			this.butZrusitZatrzeniDef.TabIndex = 102;
			this.butZrusitZatrzeniDef.Text = "&Del.";
			this.butZrusitZatrzeniDef.UseVisualStyleBackColor = false;
			this.butZrusitZatrzeniDef.Click += new System.EventHandler(this.butZrusitZatrzeniDef_Click);
			// 
			// butOznacitVseDef
			// 
			this.butOznacitVseDef.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.butOznacitVseDef.BackColor = System.Drawing.Color.Aquamarine;
			this.butOznacitVseDef.Location = new System.Drawing.Point(878, 14);
			this.butOznacitVseDef.Name = "butOznacitVseDef";
			this.butOznacitVseDef.Size = new System.Drawing.Size(39, 20);
			this.butOznacitVseDef.TabIndex = 101;
			this.butOznacitVseDef.Text = "&Vše";
			this.butOznacitVseDef.UseVisualStyleBackColor = false;
			this.butOznacitVseDef.Click += new System.EventHandler(this.butOznacitVseDef_Click);
			// 
			// chkModelyDef
			// 
			this.chkModelyDef.AutoSize = true;
			this.chkModelyDef.Location = new System.Drawing.Point(388, 62);
			this.chkModelyDef.Name = "chkModelyDef";
			this.chkModelyDef.Size = new System.Drawing.Size(60, 17);
			this.chkModelyDef.TabIndex = 18;
			this.chkModelyDef.Text = "Modely";
			this.chkModelyDef.UseVisualStyleBackColor = true;
			// 
			// chkMinceDef
			// 
			this.chkMinceDef.AutoSize = true;
			this.chkMinceDef.Location = new System.Drawing.Point(14, 16);
			this.chkMinceDef.Name = "chkMinceDef";
			this.chkMinceDef.Size = new System.Drawing.Size(55, 17);
			this.chkMinceDef.TabIndex = 1;
			this.chkMinceDef.Text = "Mince";
			this.chkMinceDef.UseVisualStyleBackColor = true;
			// 
			// chkLiteraturuDef
			// 
			this.chkLiteraturuDef.AutoSize = true;
			this.chkLiteraturuDef.Location = new System.Drawing.Point(388, 39);
			this.chkLiteraturuDef.Name = "chkLiteraturuDef";
			this.chkLiteraturuDef.Size = new System.Drawing.Size(70, 17);
			this.chkLiteraturuDef.TabIndex = 11;
			this.chkLiteraturuDef.Text = "Literaturu";
			this.chkLiteraturuDef.UseVisualStyleBackColor = true;
			// 
			// chkMinceSeznamDef
			// 
			this.chkMinceSeznamDef.AutoSize = true;
			this.chkMinceSeznamDef.Location = new System.Drawing.Point(139, 16);
			this.chkMinceSeznamDef.Name = "chkMinceSeznamDef";
			this.chkMinceSeznamDef.Size = new System.Drawing.Size(99, 17);
			this.chkMinceSeznamDef.TabIndex = 2;
			this.chkMinceSeznamDef.Text = "Mince seznamy";
			this.chkMinceSeznamDef.UseVisualStyleBackColor = true;
			// 
			// chkPohledniceDef
			// 
			this.chkPohledniceDef.AutoSize = true;
			this.chkPohledniceDef.Location = new System.Drawing.Point(264, 39);
			this.chkPohledniceDef.Name = "chkPohledniceDef";
			this.chkPohledniceDef.Size = new System.Drawing.Size(79, 17);
			this.chkPohledniceDef.TabIndex = 10;
			this.chkPohledniceDef.Text = "Pohlednice";
			this.chkPohledniceDef.UseVisualStyleBackColor = true;
			// 
			// chkBankovkyDef
			// 
			this.chkBankovkyDef.AutoSize = true;
			this.chkBankovkyDef.Location = new System.Drawing.Point(639, 16);
			this.chkBankovkyDef.Name = "chkBankovkyDef";
			this.chkBankovkyDef.Size = new System.Drawing.Size(74, 17);
			this.chkBankovkyDef.TabIndex = 6;
			this.chkBankovkyDef.Text = "Bankovky";
			this.chkBankovkyDef.UseVisualStyleBackColor = true;
			// 
			// chkZnamkyTaboruDef
			// 
			this.chkZnamkyTaboruDef.Location = new System.Drawing.Point(514, 32);
			this.chkZnamkyTaboruDef.Name = "chkZnamkyTaboruDef";
			this.chkZnamkyTaboruDef.Size = new System.Drawing.Size(121, 30);
			this.chkZnamkyTaboruDef.TabIndex = 12;
			this.chkZnamkyTaboruDef.Text = "Známky táborů";
			this.chkZnamkyTaboruDef.UseVisualStyleBackColor = true;
			// 
			// chkMedaileDef
			// 
			this.chkMedaileDef.AutoSize = true;
			this.chkMedaileDef.Location = new System.Drawing.Point(264, 16);
			this.chkMedaileDef.Name = "chkMedaileDef";
			this.chkMedaileDef.Size = new System.Drawing.Size(63, 17);
			this.chkMedaileDef.TabIndex = 3;
			this.chkMedaileDef.Text = "Medaile";
			this.chkMedaileDef.UseVisualStyleBackColor = true;
			// 
			// chkPostovniZnamkyDef
			// 
			this.chkPostovniZnamkyDef.AutoSize = true;
			this.chkPostovniZnamkyDef.Location = new System.Drawing.Point(139, 39);
			this.chkPostovniZnamkyDef.Name = "chkPostovniZnamkyDef";
			this.chkPostovniZnamkyDef.Size = new System.Drawing.Size(108, 17);
			this.chkPostovniZnamkyDef.TabIndex = 9;
			this.chkPostovniZnamkyDef.Text = "Poštovní známky";
			this.chkPostovniZnamkyDef.UseVisualStyleBackColor = true;
			// 
			// chkSvatostkyDef
			// 
			this.chkSvatostkyDef.AutoSize = true;
			this.chkSvatostkyDef.Location = new System.Drawing.Point(639, 39);
			this.chkSvatostkyDef.Name = "chkSvatostkyDef";
			this.chkSvatostkyDef.Size = new System.Drawing.Size(73, 17);
			this.chkSvatostkyDef.TabIndex = 13;
			this.chkSvatostkyDef.Text = "Svátostky";
			this.chkSvatostkyDef.UseVisualStyleBackColor = true;
			// 
			// chkPlaketyDef
			// 
			this.chkPlaketyDef.AutoSize = true;
			this.chkPlaketyDef.Location = new System.Drawing.Point(388, 16);
			this.chkPlaketyDef.Name = "chkPlaketyDef";
			this.chkPlaketyDef.Size = new System.Drawing.Size(61, 17);
			this.chkPlaketyDef.TabIndex = 4;
			this.chkPlaketyDef.Text = "Plakety";
			this.chkPlaketyDef.UseVisualStyleBackColor = true;
			// 
			// chkVyznamenaniDef
			// 
			this.chkVyznamenaniDef.AutoSize = true;
			this.chkVyznamenaniDef.Location = new System.Drawing.Point(14, 39);
			this.chkVyznamenaniDef.Name = "chkVyznamenaniDef";
			this.chkVyznamenaniDef.Size = new System.Drawing.Size(91, 17);
			this.chkVyznamenaniDef.TabIndex = 8;
			this.chkVyznamenaniDef.Text = "Vyznamenání";
			this.chkVyznamenaniDef.UseVisualStyleBackColor = true;
			// 
			// chkInvesticniPredmetyDef
			// 
			this.chkInvesticniPredmetyDef.Location = new System.Drawing.Point(264, 54);
			this.chkInvesticniPredmetyDef.Name = "chkInvesticniPredmetyDef";
			this.chkInvesticniPredmetyDef.Size = new System.Drawing.Size(120, 30);
			this.chkInvesticniPredmetyDef.TabIndex = 17;
			this.chkInvesticniPredmetyDef.Text = "Investiční předměty";
			this.chkInvesticniPredmetyDef.UseVisualStyleBackColor = true;
			// 
			// chkPsiZnamkyDef
			// 
			this.chkPsiZnamkyDef.AutoSize = true;
			this.chkPsiZnamkyDef.Location = new System.Drawing.Point(763, 39);
			this.chkPsiZnamkyDef.Name = "chkPsiZnamkyDef";
			this.chkPsiZnamkyDef.Size = new System.Drawing.Size(81, 17);
			this.chkPsiZnamkyDef.TabIndex = 14;
			this.chkPsiZnamkyDef.Text = "Psí známky";
			this.chkPsiZnamkyDef.UseVisualStyleBackColor = true;
			// 
			// chkZetonyDef
			// 
			this.chkZetonyDef.AutoSize = true;
			this.chkZetonyDef.Location = new System.Drawing.Point(514, 16);
			this.chkZetonyDef.Name = "chkZetonyDef";
			this.chkZetonyDef.Size = new System.Drawing.Size(59, 17);
			this.chkZetonyDef.TabIndex = 5;
			this.chkZetonyDef.Text = "Žetony";
			this.chkZetonyDef.UseVisualStyleBackColor = true;
			// 
			// chkOdznakyDef
			// 
			this.chkOdznakyDef.AutoSize = true;
			this.chkOdznakyDef.Location = new System.Drawing.Point(763, 16);
			this.chkOdznakyDef.Name = "chkOdznakyDef";
			this.chkOdznakyDef.Size = new System.Drawing.Size(68, 17);
			this.chkOdznakyDef.TabIndex = 7;
			this.chkOdznakyDef.Text = "Odznaky";
			this.chkOdznakyDef.UseVisualStyleBackColor = true;
			// 
			// chkUceloveZnamkyDef
			// 
			this.chkUceloveZnamkyDef.Location = new System.Drawing.Point(139, 54);
			this.chkUceloveZnamkyDef.Name = "chkUceloveZnamkyDef";
			this.chkUceloveZnamkyDef.Size = new System.Drawing.Size(121, 30);
			this.chkUceloveZnamkyDef.TabIndex = 16;
			this.chkUceloveZnamkyDef.Text = "Účelové známky";
			this.chkUceloveZnamkyDef.UseVisualStyleBackColor = true;
			// 
			// chkNouzoveMinceDef
			// 
			this.chkNouzoveMinceDef.Location = new System.Drawing.Point(14, 54);
			this.chkNouzoveMinceDef.Name = "chkNouzoveMinceDef";
			this.chkNouzoveMinceDef.Size = new System.Drawing.Size(122, 30);
			this.chkNouzoveMinceDef.TabIndex = 15;
			this.chkNouzoveMinceDef.Text = "Nouzové mince";
			this.chkNouzoveMinceDef.UseVisualStyleBackColor = true;
			// 
			// butUlozitAZavrit
			// 
			this.butUlozitAZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.butUlozitAZavrit.BackColor = System.Drawing.Color.Aquamarine;
			this.butUlozitAZavrit.Location = new System.Drawing.Point(748, 609);
			this.butUlozitAZavrit.Name = "butUlozitAZavrit";
			this.butUlozitAZavrit.Size = new System.Drawing.Size(90, 23);
			this.butUlozitAZavrit.TabIndex = 8;
			this.butUlozitAZavrit.Text = "Uložit a zavřít";
			this.butUlozitAZavrit.UseVisualStyleBackColor = false;
			this.butUlozitAZavrit.Click += new System.EventHandler(this.butUlozitAZavrit_Click);
			// 
			// gbKonverzeKaret
			// 
			this.gbKonverzeKaret.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbKonverzeKaret.Controls.Add(this.chkMinciNaPametniMinciJenOznacene);
			this.gbKonverzeKaret.Controls.Add(this.chkMinciNaPametniMinci);
			this.gbKonverzeKaret.Controls.Add(this.chkCivilniModelNaVojensky);
			this.gbKonverzeKaret.Controls.Add(this.chkVojenskyModelNaCivilni);
			this.gbKonverzeKaret.Controls.Add(this.chkBankovkaNaModel);
			this.gbKonverzeKaret.Location = new System.Drawing.Point(12, 183);
			this.gbKonverzeKaret.Name = "gbKonverzeKaret";
			this.gbKonverzeKaret.Size = new System.Drawing.Size(924, 48);
			this.gbKonverzeKaret.TabIndex = 2;
			this.gbKonverzeKaret.TabStop = false;
			this.gbKonverzeKaret.Text = "Konverze karet";
			// 
			// chkMinciNaPametniMinciJenOznacene
			// 
			this.chkMinciNaPametniMinciJenOznacene.AutoSize = true;
			this.chkMinciNaPametniMinciJenOznacene.Location = new System.Drawing.Point(623, 19);
			this.chkMinciNaPametniMinciJenOznacene.Name = "chkMinciNaPametniMinciJenOznacene";
			this.chkMinciNaPametniMinciJenOznacene.Size = new System.Drawing.Size(208, 17);
			this.chkMinciNaPametniMinciJenOznacene.TabIndex = 4;
			this.chkMinciNaPametniMinciJenOznacene.Text = "Minci na pamětní minci (jen označené)";
			this.chkMinciNaPametniMinciJenOznacene.UseVisualStyleBackColor = true;
			// 
			// chkMinciNaPametniMinci
			// 
			this.chkMinciNaPametniMinci.AutoSize = true;
			this.chkMinciNaPametniMinci.Location = new System.Drawing.Point(469, 19);
			this.chkMinciNaPametniMinci.Name = "chkMinciNaPametniMinci";
			this.chkMinciNaPametniMinci.Size = new System.Drawing.Size(135, 17);
			this.chkMinciNaPametniMinci.TabIndex = 3;
			this.chkMinciNaPametniMinci.Text = "Minci na pamětní minci";
			this.chkMinciNaPametniMinci.UseVisualStyleBackColor = true;
			// 
			// chkCivilniModelNaVojensky
			// 
			this.chkCivilniModelNaVojensky.AutoSize = true;
			this.chkCivilniModelNaVojensky.Location = new System.Drawing.Point(310, 19);
			this.chkCivilniModelNaVojensky.Name = "chkCivilniModelNaVojensky";
			this.chkCivilniModelNaVojensky.Size = new System.Drawing.Size(146, 17);
			this.chkCivilniModelNaVojensky.TabIndex = 2;
			this.chkCivilniModelNaVojensky.Text = "Civilní model na vojenský";
			this.chkCivilniModelNaVojensky.UseVisualStyleBackColor = true;
			// 
			// chkVojenskyModelNaCivilni
			// 
			this.chkVojenskyModelNaCivilni.AutoSize = true;
			this.chkVojenskyModelNaCivilni.Location = new System.Drawing.Point(151, 19);
			this.chkVojenskyModelNaCivilni.Name = "chkVojenskyModelNaCivilni";
			this.chkVojenskyModelNaCivilni.Size = new System.Drawing.Size(146, 17);
			this.chkVojenskyModelNaCivilni.TabIndex = 1;
			this.chkVojenskyModelNaCivilni.Text = "Vojenský model na civilní";
			this.chkVojenskyModelNaCivilni.UseVisualStyleBackColor = true;
			// 
			// chkBankovkaNaModel
			// 
			this.chkBankovkaNaModel.AutoSize = true;
			this.chkBankovkaNaModel.Location = new System.Drawing.Point(14, 19);
			this.chkBankovkaNaModel.Name = "chkBankovkaNaModel";
			this.chkBankovkaNaModel.Size = new System.Drawing.Size(121, 17);
			this.chkBankovkaNaModel.TabIndex = 0;
			this.chkBankovkaNaModel.Text = "Bankovka na model";
			this.chkBankovkaNaModel.UseVisualStyleBackColor = true;
			// 
			// gbNastaveniNazvu
			// 
			this.gbNastaveniNazvu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbNastaveniNazvu.Controls.Add(this.chkPrirustkoveCislo);
			this.gbNastaveniNazvu.Controls.Add(this.chkSpojeneStaty);
			this.gbNastaveniNazvu.Location = new System.Drawing.Point(12, 455);
			this.gbNastaveniNazvu.Name = "gbNastaveniNazvu";
			this.gbNastaveniNazvu.Size = new System.Drawing.Size(924, 48);
			this.gbNastaveniNazvu.TabIndex = 5;
			this.gbNastaveniNazvu.TabStop = false;
			this.gbNastaveniNazvu.Text = "Nastavení názvů";
			// 
			// chkPrirustkoveCislo
			// 
			this.chkPrirustkoveCislo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkPrirustkoveCislo.AutoSize = true;
			this.chkPrirustkoveCislo.Location = new System.Drawing.Point(219, 21);
			this.chkPrirustkoveCislo.Name = "chkPrirustkoveCislo";
			this.chkPrirustkoveCislo.Size = new System.Drawing.Size(108, 17);
			this.chkPrirustkoveCislo.TabIndex = 2;
			this.chkPrirustkoveCislo.Text = "Přírustkové číslo";
			this.chkPrirustkoveCislo.UseVisualStyleBackColor = true;
			// 
			// chkSpojeneStaty
			// 
			this.chkSpojeneStaty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkSpojeneStaty.AutoSize = true;
			this.chkSpojeneStaty.Location = new System.Drawing.Point(14, 21);
			this.chkSpojeneStaty.Name = "chkSpojeneStaty";
			this.chkSpojeneStaty.Size = new System.Drawing.Size(182, 17);
			this.chkSpojeneStaty.TabIndex = 1;
			this.chkSpojeneStaty.Text = "Hodnocení mincí - Spojené státy";
			this.chkSpojeneStaty.UseVisualStyleBackColor = true;
			// 
			// gbNastaveniFiltru
			// 
			this.gbNastaveniFiltru.Controls.Add(this.chkNefiltrovatUpravy);
			this.gbNastaveniFiltru.Controls.Add(this.chkNefiltrovatVlozeni);
			this.gbNastaveniFiltru.Location = new System.Drawing.Point(12, 505);
			this.gbNastaveniFiltru.Name = "gbNastaveniFiltru";
			this.gbNastaveniFiltru.Size = new System.Drawing.Size(924, 48);
			this.gbNastaveniFiltru.TabIndex = 6;
			this.gbNastaveniFiltru.TabStop = false;
			this.gbNastaveniFiltru.Text = "Nastavení filtru";
			// 
			// chkNefiltrovatUpravy
			// 
			this.chkNefiltrovatUpravy.AutoSize = true;
			this.chkNefiltrovatUpravy.Location = new System.Drawing.Point(219, 21);
			this.chkNefiltrovatUpravy.Name = "chkNefiltrovatUpravy";
			this.chkNefiltrovatUpravy.Size = new System.Drawing.Size(141, 17);
			this.chkNefiltrovatUpravy.TabIndex = 2;
			this.chkNefiltrovatUpravy.Text = "Nefiltrovat datum úpravy";
			this.chkNefiltrovatUpravy.UseVisualStyleBackColor = true;
			// 
			// chkNefiltrovatVlozeni
			// 
			this.chkNefiltrovatVlozeni.AutoSize = true;
			this.chkNefiltrovatVlozeni.Location = new System.Drawing.Point(14, 21);
			this.chkNefiltrovatVlozeni.Name = "chkNefiltrovatVlozeni";
			this.chkNefiltrovatVlozeni.Size = new System.Drawing.Size(144, 17);
			this.chkNefiltrovatVlozeni.TabIndex = 1;
			this.chkNefiltrovatVlozeni.Text = "Nefiltrovat datum vložení";
			this.chkNefiltrovatVlozeni.UseVisualStyleBackColor = true;
			// 
			// gbNahledPolozek
			// 
			this.gbNahledPolozek.Controls.Add(this.chkPo96);
			this.gbNahledPolozek.Controls.Add(this.chkPo48);
			this.gbNahledPolozek.Controls.Add(this.chkPo24);
			this.gbNahledPolozek.Controls.Add(this.chkPo12);
			this.gbNahledPolozek.Controls.Add(this.chkPo6);
			this.gbNahledPolozek.Location = new System.Drawing.Point(12, 555);
			this.gbNahledPolozek.Name = "gbNahledPolozek";
			this.gbNahledPolozek.Size = new System.Drawing.Size(924, 48);
			this.gbNahledPolozek.TabIndex = 7;
			this.gbNahledPolozek.TabStop = false;
			this.gbNahledPolozek.Text = "Náhled položek";
			// 
			// chkPo96
			// 
			this.chkPo96.AutoSize = true;
			this.chkPo96.Location = new System.Drawing.Point(514, 20);
			this.chkPo96.Name = "chkPo96";
			this.chkPo96.Size = new System.Drawing.Size(53, 17);
			this.chkPo96.TabIndex = 5;
			this.chkPo96.Text = "po 96";
			this.chkPo96.UseVisualStyleBackColor = true;
			// 
			// chkPo48
			// 
			this.chkPo48.AutoSize = true;
			this.chkPo48.Location = new System.Drawing.Point(388, 20);
			this.chkPo48.Name = "chkPo48";
			this.chkPo48.Size = new System.Drawing.Size(53, 17);
			this.chkPo48.TabIndex = 4;
			this.chkPo48.Text = "po 48";
			this.chkPo48.UseVisualStyleBackColor = true;
			// 
			// chkPo24
			// 
			this.chkPo24.AutoSize = true;
			this.chkPo24.Location = new System.Drawing.Point(264, 20);
			this.chkPo24.Name = "chkPo24";
			this.chkPo24.Size = new System.Drawing.Size(53, 17);
			this.chkPo24.TabIndex = 3;
			this.chkPo24.Text = "po 24";
			this.chkPo24.UseVisualStyleBackColor = true;
			// 
			// chkPo12
			// 
			this.chkPo12.AutoSize = true;
			this.chkPo12.Location = new System.Drawing.Point(139, 20);
			this.chkPo12.Name = "chkPo12";
			this.chkPo12.Size = new System.Drawing.Size(53, 17);
			this.chkPo12.TabIndex = 2;
			this.chkPo12.Text = "po 12";
			this.chkPo12.UseVisualStyleBackColor = true;
			// 
			// chkPo6
			// 
			this.chkPo6.AutoSize = true;
			this.chkPo6.Location = new System.Drawing.Point(14, 20);
			this.chkPo6.Name = "chkPo6";
			this.chkPo6.Size = new System.Drawing.Size(47, 17);
			this.chkPo6.TabIndex = 1;
			this.chkPo6.Text = "po 6";
			this.chkPo6.UseVisualStyleBackColor = true;
			// 
			// gbPokrocileNastaveni
			// 
			this.gbPokrocileNastaveni.Controls.Add(this.chkStahovatObrazkyZInternetu);
			this.gbPokrocileNastaveni.Location = new System.Drawing.Point(12, 404);
			this.gbPokrocileNastaveni.Name = "gbPokrocileNastaveni";
			this.gbPokrocileNastaveni.Size = new System.Drawing.Size(924, 48);
			this.gbPokrocileNastaveni.TabIndex = 4;
			this.gbPokrocileNastaveni.TabStop = false;
			this.gbPokrocileNastaveni.Text = "Pokročilé nastavení";
			// 
			// chkStahovatObrazkyZInternetu
			// 
			this.chkStahovatObrazkyZInternetu.AutoSize = true;
			this.chkStahovatObrazkyZInternetu.Location = new System.Drawing.Point(14, 20);
			this.chkStahovatObrazkyZInternetu.Name = "chkStahovatObrazkyZInternetu";
			this.chkStahovatObrazkyZInternetu.Size = new System.Drawing.Size(161, 17);
			this.chkStahovatObrazkyZInternetu.TabIndex = 1;
			this.chkStahovatObrazkyZInternetu.Text = "Stahovat obrázky z internetu";
			this.chkStahovatObrazkyZInternetu.UseVisualStyleBackColor = true;
			// 
			// NastaveniZenrilin
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.MediumAquamarine;
			this.ClientSize = new System.Drawing.Size(948, 640);
			this.Controls.Add(this.gbPokrocileNastaveni);
			this.Controls.Add(this.gbNahledPolozek);
			this.Controls.Add(this.gbNastaveniFiltru);
			this.Controls.Add(this.gbNastaveniNazvu);
			this.Controls.Add(this.gbKonverzeKaret);
			this.Controls.Add(this.butUlozitAZavrit);
			this.Controls.Add(this.gbNastavitDefaultniKartyPro);
			this.Controls.Add(this.butUlozit);
			this.Controls.Add(this.butZavrit);
			this.Controls.Add(this.gbSkrytVybraneKartyPro);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(948, 591);
			this.Name = "NastaveniZenrilin";
			this.ShowIcon = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Nastaveni";
			this.Load += new System.EventHandler(this.CardSettingsForm_Load);
			this.gbSkrytVybraneKartyPro.ResumeLayout(false);
			this.gbSkrytVybraneKartyPro.PerformLayout();
			this.gbNastavitDefaultniKartyPro.ResumeLayout(false);
			this.gbNastavitDefaultniKartyPro.PerformLayout();
			this.gbKonverzeKaret.ResumeLayout(false);
			this.gbKonverzeKaret.PerformLayout();
			this.gbNastaveniNazvu.ResumeLayout(false);
			this.gbNastaveniNazvu.PerformLayout();
			this.gbNastaveniFiltru.ResumeLayout(false);
			this.gbNastaveniFiltru.PerformLayout();
			this.gbNahledPolozek.ResumeLayout(false);
			this.gbNahledPolozek.PerformLayout();
			this.gbPokrocileNastaveni.ResumeLayout(false);
			this.gbPokrocileNastaveni.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion				
	}
}

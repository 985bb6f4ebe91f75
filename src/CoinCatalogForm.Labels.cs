/*
 * Event handlers and helpers for the coin catalog form: actions on a coin label open CoinForm, or
 * ChapterSelectDialog and then CoinForm, to edit, add or rename coins, or flag the matching record
 * as bold or discarded. Records are found by comparing each CoinRecord.LabelText in the shared
 * Coins list with the clicked Label.Name. The edit, add and rename actions call SaveItem then
 * LoadItem(false) before opening a dialog, and end by refreshing the form through
 * FillFormFromRecord. Picture clicks store chosen image paths in RecordLines slots 1 to 3. Two
 * matching routines rewrite a string character by character through fixed token tables and compare
 * the result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Management;

namespace Zenrilin
{
	public partial class CoinCatalogForm : CollectionForm
	{
		/// <summary>
		/// Read by ConfirmAndClose right after SaveItem; when true, the form stays open and both
		/// save buttons are enabled again.
		/// </summary>
		private bool saveFailed;
		#region Rutiny

		/// <summary>
		/// Each character of input is replaced through a fixed table of tokens, and any character
		/// not in the table gets one default token. The match holds only if the rebuilt string
		/// equals expected and AreEqualIfEnabled(false, ...) also returns true. Null or empty input
		/// returns false without building anything.
		/// </summary>
		private bool IsTransliteratedMatch(string input, string expected)
		{
			bool result = false;

			if (!String.IsNullOrEmpty(input))
			{
				string converted = String.Empty;
				for (int i = 0; i < input.Length; i++)
				{
					string ch = "";
					ch = input.Substring(i, 1);
					if (ch == Texts2.dfguzuskdhfsdjkfd)
						converted += Texts2.dghfrzfkdhfjkdhfkj;
					else if (ch == Texts2.sgfzeaksjdsdkad)
						converted += RArsFormat;
					else if (ch == Texts2.sdjfhjkhfkjshdfjsf)
						converted += Texts2.dgrfuzrjksdhfjkhf;
					else if (ch == Texts2.dsfgzrfksjdhfsdfsdg)
						converted += Texts2.fgfksdjfjdfkwe;
					else if (ch == PatternTokenFive)
						converted += PatternTokenSgr;
					else if (ch == PatternTokenSix)
						converted += Texts2.dgfuzerfgkjsdhjfkhf;
					else if (ch == PatternTokenSeven)
						converted += PatternTokenCs;
					else if (ch == Texts2.djshfgrzfksdhfjhf)
						converted += PatternTokenWe21;
					else if (ch == Texts2.dsghfrzfksjdfjhdfjks)
						converted += PatternTokenWe;
					else if (ch == PatternTokenZero)
						converted += Texts2.fgduergfgdsfjghfew;
					else if (ch == PatternTokenDash)
						converted += Texts2.dgfuzkjsdfjkfkjwe;
					else if (ch == PatternTokenOLetter)
						converted += Texts2.dfgerifukhsdfjhsdkhf;
					else if (ch == Texts2.dfgruifhksdfhjhdfsd)
						converted += Texts2.sdhfgrzfksdjhdfs;
					else if (ch == PatternTokenMLetter)
						converted += Texts2.sdhfgrzfksdjhdfs;
					else if (ch == PatternTokenALetter)
						converted += PatternTokenTO0;
					else if (ch == Texts2.dfgrzfsjkdfhdjsdf)
						converted += PatternTokenWetO;
					else if (ch == PatternTokenCLetter)
						converted += Texts2.dgfuzkjsdfjkfkjwe;
					else if (ch == Texts2.dhfgrzfjsdgfsdhgsd)
						converted += Texts2.fgduergfgdsfjghfew;
					else if (ch == PatternTokenFLetter)
						converted += PatternToken27ap;
					else
						converted += Texts2.dghferjfkjdhjkfwehe;
				}

				if (converted == expected && AreEqualIfEnabled(false, PatternTokenWxP, Texts2.sdhkfdjjksfhreeew))
					result = true;
			}
			return result;
		}
		
		/// <summary>
		/// Tries code and then altCode through the first table and returns true on the first hit.
		/// After that, only code is run through a second, different table, which must equal
		/// expected, pass AreEqualIfEnabled with true instead of false, and appear in the semicolon
		/// list checked by IsInKnownList.
		/// </summary>
		private bool IsSearchMatch(string code, string altCode, string expected)
		{
			bool result = false;
			if (IsTransliteratedMatch(code, expected))
				return true;
			if (IsTransliteratedMatch(altCode, expected))
				return true;

			if (!String.IsNullOrEmpty(code))
			{
				string converted = String.Empty;
				for (int i = 0; i < code.Length; i++)
				{
					string ch = "";
					ch = code.Substring(i, 1);
					if (ch == Texts2.dfguzuskdhfsdjkfd)
						converted += Texts2.dgferzfgkdfjkdfje;
					else if (ch == Texts2.sgfzeaksjdsdkad)
						converted += ZprFormat;
					else if (ch == Texts2.sdjfhjkhfkjshdfjsf)
						converted += Texts2.dgfgjksdgdfjew;
					else if (ch == Texts2.dsfgzrfksjdhfsdfsdg)
						converted += Texts2.hdgfuzfgjdfgwef;
					else if (ch == PatternTokenFive)
						converted += PatternTokenF;
					else if (ch == PatternTokenSix)
						converted += Texts2.jhfgerfgkjdhfjkehf;
					else if (ch == PatternTokenSeven)
						converted += PatternTokenA;
					else if (ch == Texts2.djshfgrzfksdhfjhf)
						converted += PatternTokenRWe;
					else if (ch == Texts2.dsghfrzfksjdfjhdfjks)
						converted += PatternTokenDigits;
					else if (ch == PatternTokenZero)
						converted += Texts2.dgfuzerfgjdfjkehwkfj;
					else if (ch == PatternTokenDash)
						converted += Texts2.dghfzrfkdfjkhdfew;
					else if (ch == PatternTokenOLetter)
						converted += Texts2.gdferzfkjsdhfjkhjkf;
					else if (ch == Texts2.dfgruifhksdfhjhdfsd)
						converted += Texts2.hsdfgsdfhgsjkdfhjh;
					else if (ch == PatternTokenMLetter)
						converted += Texts2.dsfheruifskhdfdjkff;
					else if (ch == PatternTokenALetter)
						converted += PatternTokenO0tR;
					else if (ch == Texts2.dfgrzfsjkdfhdjsdf)
						converted += PatternTokenO0R;
					else if (ch == PatternTokenCLetter)
						converted += PatternTokenO0t;
					else if (ch == Texts2.dhfgrzfjsdgfsdhgsd)
						converted += Texts2.fgrzfgsjkdhfjksdf;
					else if (ch == PatternTokenFLetter)
						converted += PatternToken26tw;
					else
						converted += Texts2.sdfgrzksdjfhjksdfs;
				}

				if (converted == expected && AreEqualIfEnabled(true, PatternTokenWxP, Texts2.sdhkfdjjksfhreeew))
					result = true;

				// The list lookup runs only after the other checks pass, so all three conditions
				// must hold.
				if (result)
					result = IsInKnownList(converted);
			}

			return result;
		}

		/// <summary>
		/// Splits the Texts2 value on ';' and compares each piece by exact, case-sensitive string
		/// equality; the first equal piece returns true.
		/// </summary>
		private bool IsInKnownList(string value)
		{
			bool result = false;
			string[] items = null;
			items = Texts2.jfherukfgkjhfjkdf.Split(';');
			foreach (string item in items)
			{
				if (value == item)
					return true;
			}
			return result;
		}

		/// <summary>
		/// The coin's Supplement holds the number passed to CoinForm as its record index; an empty
		/// Supplement is first set to DigitZero so the conversion has a value. If several coins
		/// share the label name, the last match sets index. A value that is not an integer makes
		/// Convert.ToInt32 throw.
		/// </summary>
		private void EditCoinLabel(Label label)
		{
			// Saving and reloading before the dialog opens means the dialog works from stored data
			// rather than pending edits.
			SaveItem();
			LoadItem(false);

			int index = 0;
			foreach (CoinRecord coin in this.Coins)
			{
				if (label.Name == coin.LabelText)
				{
					if (String.IsNullOrEmpty(coin.Supplement))
						coin.Supplement = DigitZero;

					index = Convert.ToInt32(coin.Supplement);
				}
			}
			CoinForm form = new CoinForm(AppFolder, index, Texts2, CoinsCategory, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowPrices, ShowImages, IsExporting);
			// Only when the coin has no record index yet (0 or less) is the dialog prefilled from
			// the form's text boxes and the coin's fields.
			if (index <= 0)
			{
				foreach (CoinRecord coin in this.Coins)
				{
					if (label.Name == coin.LabelText)
					{
						form.SetFieldValues(this.txtNominal.Text, this.txtMaterial.Text, this.txtPrumer.Text, this.txtHmotnost.Text, this.txtAutor.Text, this.txtLiteratura.Text, coin.Year, coin.Minted, coin.Rarity, coin.Mint, coin.Price2, coin.Price1, coin.Price0, coin.PricePP, coin.RegistryNumber, coin.CatalogNumber, coin.DetailNote, Convert.ToInt32(coin.Id), coin.Price3, coin.Price4, coin.Price5, coin.AcquiredPrice, coin.CurrentPrice, coin.SalePrice, coin.AcquiredWhere, coin.AcquiredCondition, coin.AcquiredOn, coin.OutsideCollection, coin.DoNotPrint, coin.Storage);
					}
				}
			}

			form.ShowDialog();

			// The values are copied back only when the dialog holds a stored record, loaded or
			// saved before it closed. They are that record's values, so unsaved edits are dropped.
			foreach (CoinRecord coin in this.Coins)
			{
				// PageSize greater than 0 after the dialog closes means the dialog holds a stored
				// record; otherwise every coin is left unchanged.
				if (label.Name == coin.LabelText && form.PageSize > 0)
				{
					coin.Supplement = Convert.ToString(form.PageSize);
					coin.OutsideCollection = form.OffCollection;
					coin.DoNotPrint = form.DoNotPrint;
					coin.Price5 = form.Grade5Price;
					coin.Price4 = form.Grade4Price;
					coin.Price3 = form.Grade3Price;
					coin.Price2 = form.Grade2Price;
					coin.Price1 = form.Grade1Price;
					coin.Price0 = form.Grade0Price;
					coin.PricePP = form.PpPrice;
					coin.Year = form.Year;
					coin.Minted = form.MintageCount;
					coin.Rarity = form.Rarity;
					coin.Mint = form.MintMark;
					coin.RegistryNumber = form.RegistryNumber;
					coin.CatalogNumber = form.CatalogNumber;
					coin.DetailNote = form.Note;
					coin.AcquiredPrice = form.AcquiredPrice;
					coin.CurrentPrice = form.CurrentPrice;
					coin.SalePrice = form.SalePrice;
					coin.AcquiredWhere = form.AcquiredFrom;
					coin.AcquiredCondition = form.AcquiredCondition;
					// DateTime.MinValue from the dialog means no date, so it is stored as null.
					coin.AcquiredOn = form.AcquiredDate == DateTime.MinValue ? null : new DateTime?(form.AcquiredDate);
					coin.Storage = form.StorageLocation;
				}
			}
			// The copied values are saved and reloaded before the label display is refreshed from
			// the record.
			SaveItem();
			LoadItem(false);

			this.FillFormFromRecord(label);
		}
		/// <summary>
		/// Opens CoinForm with index 0, prefilled from the label's coin. Unlike EditCoinLabel,
		/// nothing from the dialog is copied back into Coins here.
		/// </summary>
		private void AddCoinFromLabel(Label label)
		{
			// With formatted codes on, a catalog that already has 50 or more lines (more than 49)
			// only shows a message and returns before anything is saved.
			if (UseFormattedCodes && CountCatalogLines() > 49)
			{
				MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			SaveItem();
			LoadItem(false);


			CoinForm form = new CoinForm(AppFolder, 0, Texts2, CoinsCategory, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowPrices, ShowImages, IsExporting);
			foreach (CoinRecord coin in this.Coins)
			{
				if (label.Name == coin.LabelText)
				{
					form.SetFieldValues(this.txtNominal.Text, this.txtMaterial.Text, this.txtPrumer.Text, this.txtHmotnost.Text, this.txtAutor.Text, this.txtLiteratura.Text, coin.Year, coin.Minted, coin.Rarity, coin.Mint, coin.Price2, coin.Price1, coin.Price0, coin.PricePP, coin.RegistryNumber, coin.CatalogNumber, coin.DetailNote, Convert.ToInt32(coin.Id), coin.Price3, coin.Price4, coin.Price5, coin.AcquiredPrice, coin.CurrentPrice, coin.SalePrice, coin.AcquiredWhere, coin.AcquiredCondition, coin.AcquiredOn, coin.OutsideCollection, coin.DoNotPrint, coin.Storage);
				}
			}

			form.ShowDialog();
			this.FillFormFromRecord(label);
		}

		/// <summary>
		/// Same line limit as AddCoinFromLabel. The chapter dialog can change manufacturer, series
		/// and variant for the new CoinForm only; the form's own properties are not changed.
		/// </summary>
		private void RenameCoinLabel(Label label)
		{
			if (UseFormattedCodes && CountCatalogLines() > 49)
			{
				MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			SaveItem();
			LoadItem(false);

			string manufacturer = Manufacturer;
			string series = Series;
			string variant = Variant2;

			ChapterSelectDialog dialog = new ChapterSelectDialog(AppFolder, Texts2, manufacturer, series, variant, BackgroundColor, ButtonColor, TextBoxColor);
			dialog.ShowDialog();
			// If the chapter dialog is closed without OK, the current manufacturer, series and
			// variant are passed on unchanged.
			if (dialog.DialogResult == DialogResult.OK)
			{
				manufacturer = dialog.Manufacturer;
				series = dialog.Series;
				variant = dialog.Variant2;
			}

			CoinForm form = new CoinForm(AppFolder, 0, Texts2, CoinsCategory, manufacturer, series, variant, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, ShowPrices, ShowImages, IsExporting);
			foreach (CoinRecord coin in this.Coins)
			{
				if (label.Name == coin.LabelText)
				{
					form.SetFieldValues(this.txtNominal.Text, this.txtMaterial.Text, this.txtPrumer.Text, this.txtHmotnost.Text, this.txtAutor.Text, this.txtLiteratura.Text, coin.Year, coin.Minted, coin.Rarity, coin.Mint, coin.Price2, coin.Price1, coin.Price0, coin.PricePP, coin.RegistryNumber, coin.CatalogNumber, coin.DetailNote, Convert.ToInt32(coin.Id), coin.Price3, coin.Price4, coin.Price5, coin.AcquiredPrice, coin.CurrentPrice, coin.SalePrice, coin.AcquiredWhere, coin.AcquiredCondition, coin.AcquiredOn, coin.OutsideCollection, coin.DoNotPrint, coin.Storage);
				}
			}
			form.ShowDialog();
			this.FillFormFromRecord(label);
		}

		/// <summary>
		/// The font is flipped first, and Accession is then set from the new state: bold gives
		/// DigitOne, regular gives DigitZero. Nothing is saved here.
		/// </summary>
		private void ToggleLabelBold(Label label)
		{
			if (!label.Font.Bold)
				label.Font = new Font(label.Font, FontStyle.Bold);
			else
				label.Font = new Font(label.Font, FontStyle.Regular);

			foreach (CoinRecord coin in this.Coins)
			{
				if (label.Name == coin.LabelText)
				{
					if (!label.Font.Bold)
						coin.Accession = DigitZero;
					else
						coin.Accession = DigitOne;
				}
			}
		}

		private void ResetLabel(Label label)
		{
			// The label text changes even when no coin matches; red color, regular font and
			// Discarded = DigitOne apply only to matching records, which stay in Coins.
			label.Text = Texts2.Deleted;
			foreach (CoinRecord coin in this.Coins) {
				if (label.Name == coin.LabelText) {
					label.Font = new Font(label.Font, FontStyle.Regular);
					label.ForeColor = Color.Red;
					coin.Discarded = DigitOne;
				}
			}
		}

		private void SaveButtonClick(object sender, EventArgs e)
		{
			this.butUlozit.Enabled = false;
			this.butUlozitAZavrit.Enabled = false;
			// A pending entry, shown by butAdd reading Edit, is committed through AddEntry first
			// so it is part of the save.
			if (this.butAdd.Text == Texts2.Edit)
				AddEntry(new object(), new EventArgs());
			SaveItem();
			LoadItem(false);
				
			this.butUlozit.Enabled = true;
			this.butUlozitAZavrit.Enabled = true;
		}

		private void ConfirmAndClose(object sender, EventArgs e)
		{
			this.butUlozit.Enabled = false;
			this.butUlozitAZavrit.Enabled = false;
			if (this.butAdd.Text == Texts2.Edit)
				AddEntry(new object(), new EventArgs());
			// Cleared before the save so that a true value left from an earlier attempt does not
			// keep the form open.
			this.saveFailed = false;
			SaveItem();
			if (this.saveFailed)
			{
				this.butUlozit.Enabled = true;
				this.butUlozitAZavrit.Enabled = true;
				return;
			}
			
			this.DialogResult = DialogResult.OK;
			Close();
		}
		
		private void CancelButtonClick(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			Close();
		}

		#endregion

		/// <summary>
		/// Each picture writes its slot in RecordLines: picture 1 with suffix "a." to slot 1,
		/// picture 2 with "b." to slot 2, picture 3 with "c." to slot 3.
		/// </summary>
		private void Picture1Click(object sender, EventArgs e)
		{
			this.RecordLines[1] = this.ChooseImage(this.obrazek1, this.PlaceholderPicture1, "a.");
		}
		private void Picture2Click(object sender, EventArgs e)
		{
			this.RecordLines[2] = this.ChooseImage(this.obrazek2, this.PlaceholderPicture2, "b.");
		}
		private void Picture3Click(object sender, EventArgs e)
		{
			this.RecordLines[3] = this.ChooseImage(this.obrazek3, this.PlaceholderPicture3, "c.");
		}

		/// <summary>
		/// If the slot for this picture already holds a path, that file is opened through the shell
		/// and the same path is returned, so no new image is chosen. Otherwise a file dialog picks
		/// an image to copy into the app folder.
		/// </summary>
		private string ChooseImage(PictureBox picture, PictureBox placeholder, string suffix)
		{
			string path = string.Empty;
			if (picture.Name == "obrazek1" && !String.IsNullOrEmpty(this.RecordLines[1]))
			{
				System.Diagnostics.Process.Start(this.RecordLines[1]);
				return this.RecordLines[1];
			}
			else if (picture.Name == "obrazek2" && !String.IsNullOrEmpty(this.RecordLines[2]))
			{
				System.Diagnostics.Process.Start(this.RecordLines[2]);
				return this.RecordLines[2];
			}
			if (picture.Name == "obrazek3" && !String.IsNullOrEmpty(this.RecordLines[3]))
			{
				System.Diagnostics.Process.Start(this.RecordLines[3]);
				return this.RecordLines[3];
			}

			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = String.Format("{0} (.jpg)|*.jpg|{0} (.bmp)|*.bmp|{0} (.gif)|*.gif|{0} (.png)|*.png|{0} (.tif)|*.tif", Texts2.Images);
			dialog.FilterIndex = 1;
			dialog.Multiselect = false;

			if (dialog.ShowDialog() == DialogResult.OK)
			{
				//C:\obrazek.jpg
				path = dialog.FileName;

				string fileName = dialog.SafeFileName; //obrazek.jpg
				string extension = this.GetLastSegment(fileName, '.'); // pripona

				extension = extension.ToLower();

				picture.ImageLocation = path;
				picture.Visible = true;
				placeholder.Visible = false;

				// An unsaved record has no PageSize yet, so the item is saved first; if PageSize
				// is still below 1, an empty path is returned and the slot is cleared.
				if (PageSize < 1)
					SaveItem();
				if (PageSize < 1)
					return string.Empty;

				// The stored name is ItemCode, an underscore, PageSize, the suffix and the
				// lowercased extension; for ItemCode X, PageSize 5, suffix "a." and extension
				// "jpg", the file is X_5a.jpg in the Obrazky folder.
				MoveImageToFolder(path, AppFolder, ItemCode + "_" + PageSize.ToString() + suffix + extension, fileName, string.Empty);
				path = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + suffix + extension;
			}
			else
			{
				// On cancel, the slot's existing value is returned so the caller's assignment
				// leaves it unchanged.
				if (suffix == "a.")
					path = this.RecordLines[1];
				if (suffix == "b.")
					path = this.RecordLines[2];
				if (suffix == "c.")
					path = this.RecordLines[3];
			}
			return path;
		}

		/// <summary>
		/// Orders Coins by year using a hidden ComboBox: each item is "Year;position", the box
		/// sorts the items as text, and the position after ';' is used to rebuild the list. Because
		/// the comparison is on text, "1990;12" comes before "1990;3".
		/// </summary>
		private void SortCoins()
		{
			List<CoinRecord> sorted = new List<CoinRecord>();

			ComboBox sorter = new ComboBox();
			int index = 0;
			foreach (CoinRecord coin in this.Coins)
			{
				sorter.Items.Add(coin.Year + ";" + Convert.ToInt32(index));
				index++;
			}

			sorter.Sorted = true;

			index = 0;
			for (int i = 0; i < sorter.Items.Count; i++)
			{
				string[] parts = null;
				sorter.SelectedIndex = i;
				parts = sorter.Text.Split(';');
				index = Convert.ToInt32(parts[1]);
				sorted.Add(this.Coins[index]);
			}


			// The list is emptied from the end and then filled again in sorted order, so the same
			// Coins object keeps its identity.
			for (int i = this.Coins.Count - 1; i >= 0; i--)
			{
				this.Coins.Remove(this.Coins[i]);
			}
			foreach (CoinRecord coin in sorted)
				this.Coins.Add(coin);
		}
	}
}

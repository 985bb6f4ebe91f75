/*
 * Adds a new entry to the current collection, with one click handler per category and three
 * helpers (AddEntry, ImportEntry, ReplaceEntry) that take the category as a string. Every path
 * runs the same sequence. It validates the search inputs, then stops with an informational message
 * when UseFormattedCodes is set and the catalog already holds more than 49 lines. It then calls
 * SelectEntry and opens either a quick-entry dialog, when chkRychleVkladani is checked, or a
 * category-specific detail dialog, passing the file, catalog and chapter combo texts plus the
 * form's colours and flags. When the dialog closes, its UseFormattedCodes value is copied back
 * onto this form and the list is refreshed, except when a detail dialog returns Cancel.
 */
using System;
using System.Windows.Forms;

namespace Zenrilin
{
	public partial class MainForm : CollectionForm
	{
		/// <summary>
		/// Shared add routine for any category string; the detail path opens MainForm2. Handlers
		/// with a fixed category repeat this same body rather than calling it, so a change to the
		/// sequence must be made in every copy.
		/// </summary>
		private void AddEntry(string category)
		{
			// First gate: if ValidateSearchInputs reports false, nothing else runs, so no limit
			// check, no SelectEntry and no dialog.
			if (!ValidateSearchInputs())
				return;

			// prekroceni zkusebni doby
			if (this.UseFormattedCodes && this.CountCatalogLines() > 49)
			{
				// Reached only when both conditions hold and the line count is 50 or more. With 49
				// lines the add proceeds; with 50 this message appears and the method returns.
				// When UseFormattedCodes is false the count is not even called, because &&
				// short-circuits.
				MessageBox.Show(this.Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
				
				return;
			}

			// Runs after both gates and before the dialog is built. It is never reached when the
			// user is stopped by validation or the line limit.
			this.SelectEntry();

			// rychle vkladani dat
			if (this.chkRychleVkladani.Checked)
			{
				// The quick dialog receives ButtonColor before BackgroundColor, the reverse of the
				// detail dialogs' order, plus an empty string in the eleventh position. Keep each
				// constructor's own order when editing these calls.
				QuickEntryForm quickForm = new QuickEntryForm(this.AppFolder, this.Texts, category, this.comboSoubor.Text, this.comboKatalog.Text, this.comboKapitola.Text, this.ButtonColor, this.BackgroundColor, this.TextBoxColor, this.UseFormattedCodes, string.Empty, this.ShowImages);
				// The result of ShowDialog is ignored here, so the quick path always falls through
				// to RefreshList, whether the user saved or closed the dialog.
				quickForm.ShowDialog();
				// The dialog may change the formatted-codes flag; copying it back keeps this
				// form's later limit checks and dialogs in step with that choice.
				this.UseFormattedCodes = quickForm.UseFormattedCodes;
			}
			// standardni vkladani dat
			else
			{
				// The second argument is the literal 0 in every detail dialog created in this
				// file.
				MainForm2 detailForm = new MainForm2(this.AppFolder, 0, this.Texts, category, this.comboSoubor.Text, this.comboKatalog.Text, this.comboKapitola.Text, this.BackgroundColor, this.ButtonColor, this.TextBoxColor, this.UseFormattedCodes, this.ShowImages, this.IsExporting);
				// Cancel leaves the method before the flag copy and the refresh, so a cancelled
				// detail dialog changes neither UseFormattedCodes nor the list.
				if (detailForm.ShowDialog() == DialogResult.Cancel)
					return;

				this.UseFormattedCodes = detailForm.UseFormattedCodes;
			}

			// Reached after a quick dialog in any case, or after a detail dialog that did not
			// return Cancel.
			this.RefreshList();
		}

		/// <summary>
		/// Fixed to StoneFossilsCategory, with FolderInsertDialog as the detail dialog, despite the
		/// handler's name.
		/// </summary>
		private void OnRootClick(object sender, EventArgs e)
		{
			if (!ValidateSearchInputs())
				return;

			// prekroceni zkusebni doby
			if (this.UseFormattedCodes && this.CountCatalogLines() > 49)
			{
				MessageBox.Show(this.Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
				
				return;
			}

			this.SelectEntry();

			// rychle vkladani dat
			if (this.chkRychleVkladani.Checked)
			{
				// Same quick-entry call as AddEntry with the category fixed.
				QuickEntryForm quickForm = new QuickEntryForm(this.AppFolder, this.Texts, StoneFossilsCategory, this.comboSoubor.Text, this.comboKatalog.Text, this.comboKapitola.Text, this.ButtonColor, this.BackgroundColor, this.TextBoxColor, this.UseFormattedCodes, string.Empty, this.ShowImages);
				quickForm.ShowDialog();
				this.UseFormattedCodes = quickForm.UseFormattedCodes;
			}
			// standardni vkladani dat
			else
			{
				// FolderInsertDialog takes the same argument list as the other detail dialogs.
				FolderInsertDialog detailForm = new FolderInsertDialog(this.AppFolder, 0, this.Texts, StoneFossilsCategory, this.comboSoubor.Text, this.comboKatalog.Text, this.comboKapitola.Text, this.BackgroundColor, this.ButtonColor, this.TextBoxColor, this.UseFormattedCodes, this.ShowImages, this.IsExporting);
				if (detailForm.ShowDialog() == DialogResult.Cancel)
					return;

				this.UseFormattedCodes = detailForm.UseFormattedCodes;
			}

			this.RefreshList();
		}

		/// <summary>
		/// Fixed to UniformCategory, with DecorationForm as the detail dialog.
		/// </summary>
		private void OnFolderClick(object sender, EventArgs e)
		{
			if (!ValidateSearchInputs())
				return;

			// prekroceni zkusebni doby
			if (this.UseFormattedCodes && this.CountCatalogLines() > 49)
			{
				MessageBox.Show(this.Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
				
				return;
			}

			this.SelectEntry();

			// rychle vkladani dat
			if (this.chkRychleVkladani.Checked)
			{
				QuickEntryForm quickForm = new QuickEntryForm(this.AppFolder, this.Texts, UniformCategory, this.comboSoubor.Text, this.comboKatalog.Text, this.comboKapitola.Text, this.ButtonColor, this.BackgroundColor, this.TextBoxColor, this.UseFormattedCodes, string.Empty, this.ShowImages);
				quickForm.ShowDialog();
				this.UseFormattedCodes = quickForm.UseFormattedCodes;
			}
			// standardni vkladani dat
			else
			{
				// DecorationForm also serves the Technology, SecondaryWeapons, CoverHeadings,
				// PicturesB and PicturesA categories. Any change to its constructor affects those
				// handlers too.
				DecorationForm detailForm = new DecorationForm(this.AppFolder, 0, this.Texts, UniformCategory, this.comboSoubor.Text, this.comboKatalog.Text, this.comboKapitola.Text, this.BackgroundColor, this.ButtonColor, this.TextBoxColor, this.UseFormattedCodes, this.ShowImages, this.IsExporting);
				if (detailForm.ShowDialog() == DialogResult.Cancel)
					return;

				this.UseFormattedCodes = detailForm.UseFormattedCodes;
			}

			this.RefreshList();
		}

		/// <summary>
		/// Fixed to TechnologyCategory, using DecorationForm for standard entry.
		/// </summary>
		private void OnSectionClick(object sender, EventArgs e)
		{
			if (!ValidateSearchInputs())
				return;

			// prekroceni zkusebni doby
			if (this.UseFormattedCodes && this.CountCatalogLines() > 49)
			{
				MessageBox.Show(this.Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
				
				return;
			}

			this.SelectEntry();

			// rychle vkladani dat
			if (this.chkRychleVkladani.Checked)
			{
				QuickEntryForm quickForm = new QuickEntryForm(this.AppFolder, this.Texts, TechnologyCategory, this.comboSoubor.Text, this.comboKatalog.Text, this.comboKapitola.Text, this.ButtonColor, this.BackgroundColor, this.TextBoxColor, this.UseFormattedCodes, string.Empty, this.ShowImages);
				quickForm.ShowDialog();
				this.UseFormattedCodes = quickForm.UseFormattedCodes;
			}
			// standardni vkladani dat
			else
			{
				// Only the category differs from OnFolderClick's detail call.
				DecorationForm detailForm = new DecorationForm(this.AppFolder, 0, this.Texts, TechnologyCategory, this.comboSoubor.Text, this.comboKatalog.Text, this.comboKapitola.Text, this.BackgroundColor, this.ButtonColor, this.TextBoxColor, this.UseFormattedCodes, this.ShowImages, this.IsExporting);
				if (detailForm.ShowDialog() == DialogResult.Cancel)
					return;

				this.UseFormattedCodes = detailForm.UseFormattedCodes;
			}

			this.RefreshList();
		}

		/// <summary>
		/// Fixed to FirearmWeaponsCategory, with WeaponDetailForm for standard entry.
		/// </summary>
		private void OnChapterClick(object sender, EventArgs e)
		{
			if (!ValidateSearchInputs())
				return;

			// prekroceni zkusebni doby
			if (this.UseFormattedCodes && this.CountCatalogLines() > 49)
			{
				MessageBox.Show(this.Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
				
				return;
			}

			this.SelectEntry();

			// rychle vkladani dat
			if (this.chkRychleVkladani.Checked)
			{
				QuickEntryForm quickForm = new QuickEntryForm(this.AppFolder, this.Texts, FirearmWeaponsCategory, this.comboSoubor.Text, this.comboKatalog.Text, this.comboKapitola.Text, this.ButtonColor, this.BackgroundColor, this.TextBoxColor, this.UseFormattedCodes, string.Empty, this.ShowImages);
				quickForm.ShowDialog();
				this.UseFormattedCodes = quickForm.UseFormattedCodes;
			}
			// standardni vkladani dat
			else
			{
				// Cancel here skips the refresh, as in every detail path.
				WeaponDetailForm detailForm = new WeaponDetailForm(this.AppFolder, 0, this.Texts, FirearmWeaponsCategory, this.comboSoubor.Text, this.comboKatalog.Text, this.comboKapitola.Text, this.BackgroundColor, this.ButtonColor, this.TextBoxColor, this.UseFormattedCodes, this.ShowImages, this.IsExporting);
				if (detailForm.ShowDialog() == DialogResult.Cancel)
					return;

				this.UseFormattedCodes = detailForm.UseFormattedCodes;
			}

			this.RefreshList();
		}

		/// <summary>
		/// Thin wrapper: ImportEntry does all the work with CupCategory.
		/// </summary>
		private void OnFirstClick(object sender, EventArgs e)
		{
			this.ImportEntry(CupCategory);
		}

		/// <summary>
		/// Same as OnFirstClick but with StatueCategory.
		/// </summary>
		private void OnSecondClick(object sender, EventArgs e)
		{
			this.ImportEntry(StatueCategory);
		}

		/// <summary>
		/// Same as OnFirstClick but with FigurineCategory.
		/// </summary>
		private void OnThirdClick(object sender, EventArgs e)
		{
			this.ImportEntry(FigurineCategory);
		}

		/// <summary>
		/// Shared by the Cup, Statue and Figurine handlers; it differs from AddEntry only in
		/// opening RuleEditDialog on the detail path.
		/// </summary>
		private void ImportEntry(string category)
		{
			// The same validation, limit, SelectEntry and dialog sequence applies to all three
			// callers.
			if (!ValidateSearchInputs())
				return;

			// prekroceni zkusebni doby
			if (this.UseFormattedCodes && this.CountCatalogLines() > 49)
			{
				MessageBox.Show(this.Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
				
				return;
			}

			this.SelectEntry();

			// rychle vkladani dat
			if (this.chkRychleVkladani.Checked)
			{
				QuickEntryForm quickForm = new QuickEntryForm(this.AppFolder, this.Texts, category, this.comboSoubor.Text, this.comboKatalog.Text, this.comboKapitola.Text, this.ButtonColor, this.BackgroundColor, this.TextBoxColor, this.UseFormattedCodes, string.Empty, this.ShowImages);
				quickForm.ShowDialog();
				this.UseFormattedCodes = quickForm.UseFormattedCodes;
			}
			// standardni vkladani dat
			else
			{
				// The caller's category string is passed through unchanged to RuleEditDialog.
				RuleEditDialog detailForm = new RuleEditDialog(this.AppFolder, 0, this.Texts, category, this.comboSoubor.Text, this.comboKatalog.Text, this.comboKapitola.Text, this.BackgroundColor, this.ButtonColor, this.TextBoxColor, this.UseFormattedCodes, this.ShowImages, this.IsExporting);
				if (detailForm.ShowDialog() == DialogResult.Cancel)
					return;

				this.UseFormattedCodes = detailForm.UseFormattedCodes;
			}

			this.RefreshList();
		}

		/// <summary>
		/// Fixed to SecondaryWeaponsCategory, using DecorationForm for standard entry.
		/// </summary>
		private void OnFourthClick(object sender, EventArgs e)
		{
			if (!ValidateSearchInputs())
				return;

			// prekroceni zkusebni doby
			if (this.UseFormattedCodes && this.CountCatalogLines() > 49)
			{
				MessageBox.Show(this.Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
				
				return;
			}

			this.SelectEntry();

			// rychle vkladani dat
			if (this.chkRychleVkladani.Checked)
			{
				// Quick entry receives SecondaryWeaponsCategory; its dialog result is not checked.
				QuickEntryForm quickForm = new QuickEntryForm(this.AppFolder, this.Texts, SecondaryWeaponsCategory, this.comboSoubor.Text, this.comboKatalog.Text, this.comboKapitola.Text, this.ButtonColor, this.BackgroundColor, this.TextBoxColor, this.UseFormattedCodes, string.Empty, this.ShowImages);
				quickForm.ShowDialog();
				this.UseFormattedCodes = quickForm.UseFormattedCodes;
			}
			// standardni vkladani dat
			else
			{
				DecorationForm detailForm = new DecorationForm(this.AppFolder, 0, this.Texts, SecondaryWeaponsCategory, this.comboSoubor.Text, this.comboKatalog.Text, this.comboKapitola.Text, this.BackgroundColor, this.ButtonColor, this.TextBoxColor, this.UseFormattedCodes, this.ShowImages, this.IsExporting);
				if (detailForm.ShowDialog() == DialogResult.Cancel)
					return;

				this.UseFormattedCodes = detailForm.UseFormattedCodes;
			}

			this.RefreshList();
		}

		/// <summary>
		/// Fixed to PuzzleBadgesCategory, with BadgeEditForm as the detail dialog.
		/// </summary>
		private void OnFifthClick(object sender, EventArgs e)
		{
			if (!ValidateSearchInputs())
				return;

			// prekroceni zkusebni doby
			if (this.UseFormattedCodes && this.CountCatalogLines() > 49)
			{
				MessageBox.Show(this.Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
				
				return;
			}

			this.SelectEntry();

			// rychle vkladani dat
			if (this.chkRychleVkladani.Checked)
			{
				QuickEntryForm quickForm = new QuickEntryForm(this.AppFolder, this.Texts, PuzzleBadgesCategory, this.comboSoubor.Text, this.comboKatalog.Text, this.comboKapitola.Text, this.ButtonColor, this.BackgroundColor, this.TextBoxColor, this.UseFormattedCodes, string.Empty, this.ShowImages);
				quickForm.ShowDialog();
				this.UseFormattedCodes = quickForm.UseFormattedCodes;
			}
			// standardni vkladani dat
			else
			{
				// BadgeEditForm takes the same argument list as the other detail dialogs, starting
				// with the literal 0.
				BadgeEditForm detailForm = new BadgeEditForm(this.AppFolder, 0, this.Texts, PuzzleBadgesCategory, this.comboSoubor.Text, this.comboKatalog.Text, this.comboKapitola.Text, this.BackgroundColor, this.ButtonColor, this.TextBoxColor, this.UseFormattedCodes, this.ShowImages, this.IsExporting);
				if (detailForm.ShowDialog() == DialogResult.Cancel)
					return;

				this.UseFormattedCodes = detailForm.UseFormattedCodes;
			}

			this.RefreshList();
		}

		/// <summary>
		/// Fixed to CoverHeadingsCategory, using DecorationForm.
		/// </summary>
		private void OnSixthClick(object sender, EventArgs e)
		{
			if (!ValidateSearchInputs())
				return;

			// prekroceni zkusebni doby
			if (this.UseFormattedCodes && this.CountCatalogLines() > 49)
			{
				MessageBox.Show(this.Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
				
				return;
			}

			this.SelectEntry();

			// rychle vkladani dat
			if (this.chkRychleVkladani.Checked)
			{
				// Same quick-entry call as the other handlers, differing only in category.
				QuickEntryForm quickForm = new QuickEntryForm(this.AppFolder, this.Texts, CoverHeadingsCategory, this.comboSoubor.Text, this.comboKatalog.Text, this.comboKapitola.Text, this.ButtonColor, this.BackgroundColor, this.TextBoxColor, this.UseFormattedCodes, string.Empty, this.ShowImages);
				quickForm.ShowDialog();
				this.UseFormattedCodes = quickForm.UseFormattedCodes;
			}
			// standardni vkladani dat
			else
			{
				DecorationForm detailForm = new DecorationForm(this.AppFolder, 0, this.Texts, CoverHeadingsCategory, this.comboSoubor.Text, this.comboKatalog.Text, this.comboKapitola.Text, this.BackgroundColor, this.ButtonColor, this.TextBoxColor, this.UseFormattedCodes, this.ShowImages, this.IsExporting);
				if (detailForm.ShowDialog() == DialogResult.Cancel)
					return;

				this.UseFormattedCodes = detailForm.UseFormattedCodes;
			}

			this.RefreshList();
		}

		/// <summary>
		/// Fixed to BeerCoastersCategory, with CollectionItemForm as the detail dialog.
		/// </summary>
		private void OnSeventhClick(object sender, EventArgs e)
		{
			if (!ValidateSearchInputs())
				return;

			// prekroceni zkusebni doby
			if (this.UseFormattedCodes && this.CountCatalogLines() > 49)
			{
				MessageBox.Show(this.Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
				
				return;
			}

			this.SelectEntry();

			// rychle vkladani dat
			if (this.chkRychleVkladani.Checked)
			{
				QuickEntryForm quickForm = new QuickEntryForm(this.AppFolder, this.Texts, BeerCoastersCategory, this.comboSoubor.Text, this.comboKatalog.Text, this.comboKapitola.Text, this.ButtonColor, this.BackgroundColor, this.TextBoxColor, this.UseFormattedCodes, string.Empty, this.ShowImages);
				quickForm.ShowDialog();
				this.UseFormattedCodes = quickForm.UseFormattedCodes;
			}
			// standardni vkladani dat
			else
			{
				// Cancel returns before the flag copy and RefreshList.
				CollectionItemForm detailForm = new CollectionItemForm(this.AppFolder, 0, this.Texts, BeerCoastersCategory, this.comboSoubor.Text, this.comboKatalog.Text, this.comboKapitola.Text, this.BackgroundColor, this.ButtonColor, this.TextBoxColor, this.UseFormattedCodes, this.ShowImages, this.IsExporting);
				if (detailForm.ShowDialog() == DialogResult.Cancel)
					return;

				this.UseFormattedCodes = detailForm.UseFormattedCodes;
			}

			this.RefreshList();
		}

		/// <summary>
		/// Fixed to PicturesBCategory, using DecorationForm.
		/// </summary>
		private void OnEighthClick(object sender, EventArgs e)
		{
			if (!ValidateSearchInputs())
				return;

			// prekroceni zkusebni doby
			if (this.UseFormattedCodes && this.CountCatalogLines() > 49)
			{
				MessageBox.Show(this.Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
				
				return;
			}

			this.SelectEntry();

			// rychle vkladani dat
			if (this.chkRychleVkladani.Checked)
			{
				// Quick path for PicturesBCategory, identical in shape to the other handlers.
				QuickEntryForm quickForm = new QuickEntryForm(this.AppFolder, this.Texts, PicturesBCategory, this.comboSoubor.Text, this.comboKatalog.Text, this.comboKapitola.Text, this.ButtonColor, this.BackgroundColor, this.TextBoxColor, this.UseFormattedCodes, string.Empty, this.ShowImages);
				quickForm.ShowDialog();
				this.UseFormattedCodes = quickForm.UseFormattedCodes;
			}
			// standardni vkladani dat
			else
			{
				DecorationForm detailForm = new DecorationForm(this.AppFolder, 0, this.Texts, PicturesBCategory, this.comboSoubor.Text, this.comboKatalog.Text, this.comboKapitola.Text, this.BackgroundColor, this.ButtonColor, this.TextBoxColor, this.UseFormattedCodes, this.ShowImages, this.IsExporting);
				if (detailForm.ShowDialog() == DialogResult.Cancel)
					return;

				this.UseFormattedCodes = detailForm.UseFormattedCodes;
			}

			this.RefreshList();
		}

		/// <summary>
		/// Fixed to PictureCategory. It is the only handler whose quick path does not use
		/// QuickEntryForm.
		/// </summary>
		private void OnNinthClick(object sender, EventArgs e)
		{
			if (!ValidateSearchInputs())
				return;

			// prekroceni zkusebni doby
			if (this.UseFormattedCodes && this.CountCatalogLines() > 49)
			{
				MessageBox.Show(this.Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
				
				return;
			}

			this.SelectEntry();

			// rychle vkladani dat
			if (this.chkRychleVkladani.Checked)
			{
				// ImageInsertDialog receives ShowImages and IsExporting in place of the empty
				// string and ShowImages that QuickEntryForm gets. Its result is ignored like
				// QuickEntryForm's.
				ImageInsertDialog quickForm = new ImageInsertDialog(this.AppFolder, this.Texts, PictureCategory, this.comboSoubor.Text, this.comboKatalog.Text, this.comboKapitola.Text, this.ButtonColor, this.BackgroundColor, this.TextBoxColor, this.UseFormattedCodes, this.ShowImages, this.IsExporting);
				quickForm.ShowDialog();
				this.UseFormattedCodes = quickForm.UseFormattedCodes;
			}
			// standardni vkladani dat
			else
			{
				// PhotoDetailForm handles standard entry for PictureCategory.
				PhotoDetailForm detailForm = new PhotoDetailForm(this.AppFolder, 0, this.Texts, PictureCategory, this.comboSoubor.Text, this.comboKatalog.Text, this.comboKapitola.Text, this.BackgroundColor, this.ButtonColor, this.TextBoxColor, this.UseFormattedCodes, this.ShowImages, this.IsExporting);
				if (detailForm.ShowDialog() == DialogResult.Cancel)
					return;

				this.UseFormattedCodes = detailForm.UseFormattedCodes;
			}

			this.RefreshList();
		}

		/// <summary>
		/// Fixed to PicturesACategory, using DecorationForm; the PicturesB handler shares the same
		/// dialogs.
		/// </summary>
		private void OnTenthClick(object sender, EventArgs e)
		{
			if (!ValidateSearchInputs())
				return;

			// prekroceni zkusebni doby
			if (this.UseFormattedCodes && this.CountCatalogLines() > 49)
			{
				MessageBox.Show(this.Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
				
				return;
			}

			this.SelectEntry();

			// rychle vkladani dat
			if (this.chkRychleVkladani.Checked)
			{
				// The quick path for PicturesACategory always proceeds to RefreshList.
				QuickEntryForm quickForm = new QuickEntryForm(this.AppFolder, this.Texts, PicturesACategory, this.comboSoubor.Text, this.comboKatalog.Text, this.comboKapitola.Text, this.ButtonColor, this.BackgroundColor, this.TextBoxColor, this.UseFormattedCodes, string.Empty, this.ShowImages);
				quickForm.ShowDialog();
				this.UseFormattedCodes = quickForm.UseFormattedCodes;
			}
			// standardni vkladani dat
			else
			{
				DecorationForm detailForm = new DecorationForm(this.AppFolder, 0, this.Texts, PicturesACategory, this.comboSoubor.Text, this.comboKatalog.Text, this.comboKapitola.Text, this.BackgroundColor, this.ButtonColor, this.TextBoxColor, this.UseFormattedCodes, this.ShowImages, this.IsExporting);
				if (detailForm.ShowDialog() == DialogResult.Cancel)
					return;

				this.UseFormattedCodes = detailForm.UseFormattedCodes;
			}

			this.RefreshList();
		}

		/// <summary>
		/// Thin wrapper: ReplaceEntry handles MineralsCategory.
		/// </summary>
		private void OnEleventhClick(object sender, EventArgs e)
		{
			this.ReplaceEntry(MineralsCategory);
		}

		/// <summary>
		/// Thin wrapper: ReplaceEntry handles MeteoritesCategory.
		/// </summary>
		private void OnTwelfthClick(object sender, EventArgs e)
		{
			this.ReplaceEntry(MeteoritesCategory);
		}

		/// <summary>
		/// Shared by the Minerals and Meteorites handlers. Despite its name it creates a new entry,
		/// just as AddEntry does, opening MineralDetailForm on the detail path.
		/// </summary>
		private void ReplaceEntry(string category)
		{
			if (!ValidateSearchInputs())
				return;

			// prekroceni zkusebni doby
			if (this.UseFormattedCodes && this.CountCatalogLines() > 49)
			{
				MessageBox.Show(this.Texts.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
				
				return;
			}

			this.SelectEntry();

			// rychle vkladani dat
			if (this.chkRychleVkladani.Checked)
			{
				// Quick entry receives whichever of the two categories the caller passed.
				QuickEntryForm quickForm = new QuickEntryForm(this.AppFolder, this.Texts, category, this.comboSoubor.Text, this.comboKatalog.Text, this.comboKapitola.Text, this.ButtonColor, this.BackgroundColor, this.TextBoxColor, this.UseFormattedCodes, string.Empty, this.ShowImages);
				quickForm.ShowDialog();
				this.UseFormattedCodes = quickForm.UseFormattedCodes;
			}
			// standardni vkladani dat
			else
			{
				// MineralDetailForm gets the caller's category, so one dialog class serves both
				// categories.
				MineralDetailForm detailForm = new MineralDetailForm(this.AppFolder, 0, this.Texts, category, this.comboSoubor.Text, this.comboKatalog.Text, this.comboKapitola.Text, this.BackgroundColor, this.ButtonColor, this.TextBoxColor, this.UseFormattedCodes, this.ShowImages, this.IsExporting);
				if (detailForm.ShowDialog() == DialogResult.Cancel)
					return;

				this.UseFormattedCodes = detailForm.UseFormattedCodes;
			}

			// The list is reloaded only after a dialog that was not cancelled, or after any
			// quick-entry dialog.
			this.RefreshList();
		}
	}
}

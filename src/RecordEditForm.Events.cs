/*
 * Handles the edit form's events: saving a record under a changed identity, opening a larger
 * editor for the note and artist-list boxes, showing the photo form, and accepting dropped files
 * or text for the two picture slots. Most paths go through SaveRecord and share the form's
 * PageSize, ItemCode and RecordLines state. File names are built as ItemCode_PageSize plus a
 * suffix, so PageSize must be at least 1 before an image is stored. OnSaveClick follows a fixed
 * order of saves: the old record is first saved marked deleted, then saved again as new, and only
 * then are its images and price file renamed.
 */
using System;
using System.Windows.Forms;

namespace Zenrilin
{
public partial class RecordEditForm : CollectionForm
{

	/// <summary>
	/// Disposes the form's components before the base form is disposed.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void OnSaveClick(object sender, System.EventArgs e)
	{
		// With UseFormattedCodes on, the save is refused once CountCatalogLines returns more than
		// 49; at 50 lines the message shows and nothing is saved.
		if (UseFormattedCodes && CountCatalogLines() > 49) {
			MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);	
			return;
		}
		// The current record is first saved marked deleted. saveFailed is cleared beforehand so
		// that only a failure from this SaveRecord call is seen.
		chkSmazano.Checked = true;
		saveFailed = false;
		SaveRecord();
		// If the original could not be saved as deleted, nothing is moved.
		if (saveFailed) {
			chkSmazano.Checked = false;
			return;
		}
		// The current identity is kept because EditItemDetails may change these fields. The old
		// values are needed to find the old price file and images, or to restore the record.
		string oldItemCode = ItemCode;
		int oldPageSize = PageSize;
		string oldManufacturer = Manufacturer;
		string oldSeries = Series;
		string oldVariant = Variant2;
		string oldSourceNotes = SourceNotes;
		if (EditItemDetails(Texts2)) {
			// PageSize 0 is the unsaved state, which OnShowDetailsClick also refuses. SourceNotes
			// is emptied so the check below can tell whether SaveRecord wrote the new line, and
			// the copy loses the deleted mark.
			PageSize = 0;
			SourceNotes = string.Empty;
			chkSmazano.Checked = false;
			SaveRecord();
			// SaveRecord sets SourceNotes only once the new line is written. If it was not,
			// the record is saved back in place undeleted and nothing is moved.
			if (string.IsNullOrEmpty(SourceNotes)) {
				Manufacturer = oldManufacturer;
				Series = oldSeries;
				Variant2 = oldVariant;
				ItemCode = oldItemCode;
				PageSize = oldPageSize;
				SourceNotes = oldSourceNotes;
				SaveRecord();
				return;
			}
			// Slot 1 is renamed into Obrazky. For ItemCode X12, PageSize 7 and a last '.' segment
			// of JPG, the lower-cased result is X12_7a.jpg, and RecordLines[1] then points at that
			// path.
			if (!string.IsNullOrEmpty(RecordLines[1])) {
				string extensionA = GetLastSegment(RecordLines[1], '.');
				extensionA = extensionA.ToLower();
				string fileNameA = GetLastSegment(RecordLines[1], '\\');
				Picture1Placeholder.Visible = false;
				obrazek1.Visible = true;
				MoveImageToFolder(RecordLines[1], AppFolder, ItemCode + "_" + PageSize + "a." + extensionA, fileNameA, string.Empty);
				RecordLines[1] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize + "a." + extensionA;
			}
			// Slot 2 follows the same steps with the suffix b.
			if (!string.IsNullOrEmpty(RecordLines[2])) {
				string extensionB = GetLastSegment(RecordLines[2], '.');
				extensionB = extensionB.ToLower();
				string fileNameB = GetLastSegment(RecordLines[2], '\\');
				Picture2Placeholder.Visible = false;
				obrazek2.Visible = true;
				MoveImageToFolder(RecordLines[2], AppFolder, ItemCode + "_" + PageSize + "b." + extensionB, fileNameB, string.Empty);
				RecordLines[2] = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize + "b." + extensionB;
			}
			// The price file is looked up in Ceny under the old code and page size. When it is
			// present, it is moved to the new ItemCode_PageSize.ptr name.
			if (!IsFileMissing(AppFolder + "\\Ceny\\" + oldItemCode + "_" + oldPageSize + ".ptr")) {
				string priceFileName = oldItemCode + "_" + oldPageSize + ".ptr";
				string priceFilePath = AppFolder + "\\Ceny\\" + oldItemCode + "_" + oldPageSize + ".ptr";
				MoveImageSafely(priceFilePath, AppFolder, ItemCode + "_" + PageSize + ".ptr", priceFileName, "Ceny");
			}
			// CopyAllImageFormats gets both the old and the new code and page size, after the two
			// slots and the price file are handled.
			CopyAllImageFormats(AppFolder, oldItemCode, ItemCode, oldPageSize, PageSize);
		} else {
			// When EditItemDetails returns false, the deleted mark set above is undone and the
			// record is saved back.
			chkSmazano.Checked = false;
			SaveRecord();
		}
	}
	/// <summary>
	/// A click acts only while IsModified. ShowToolTips works as a toggle here: when it is set and
	/// the note is longer than 300 characters, the editor opens modally and the flag is cleared.
	/// When the flag is clear, the click only sets it again. A note of 300 characters or fewer
	/// leaves the flag set and does nothing.
	/// </summary>
	private void OnNoteClick(object sender, System.EventArgs e)
	{
		if (IsModified) {
			if (ShowToolTips) {
				if (txtPoznamkaDetail.Text.Length > 300) {
					NoteEditorDialog editor = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 300, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
					editor.ShowDialog();
					ShowToolTips = false;
					// The editor's text replaces the box, and the caret moves to the end.
					txtPoznamkaDetail.Text = editor.txtNote.Text;
					txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
				}
			} else {
				ShowToolTips = true;
			}
		}
	}
	/// <summary>
	/// Same steps as OnNoteClick, run on a double-click.
	/// </summary>
	private void OnNoteDoubleClick(object sender, System.EventArgs e)
	{
		if (IsModified) {
			if (ShowToolTips) {
				if (txtPoznamkaDetail.Text.Length > 300) {
					NoteEditorDialog editor = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 300, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
					editor.ShowDialog();
					ShowToolTips = false;
					txtPoznamkaDetail.Text = editor.txtNote.Text;
					txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
				}
			} else {
				ShowToolTips = true;
			}
		}
	}
	/// <summary>
	/// Unlike OnNoteClick, this opens the editor with no length check and passes 0 where the others
	/// pass 300.
	/// </summary>
	private void OnNoteClickDefault(object sender, System.EventArgs e)
	{
		if (IsModified) {
			if (ShowToolTips) {
				NoteEditorDialog editor = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 0, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
				editor.ShowDialog();
				ShowToolTips = false;
				txtPoznamkaDetail.Text = editor.txtNote.Text;
				txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
			} else {
				ShowToolTips = true;
			}
		}
	}
	/// <summary>
	/// PageSize 0 means the record has no saved line yet, so the photo form opens only for a saved
	/// record. It receives the current states of chkUzavreno and chkSmazano.
	/// </summary>
	private void OnShowDetailsClick(object sender, System.EventArgs e)
	{
		if (PageSize == 0) {
			MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		} else {
			PhotoForm photoForm = new PhotoForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, chkUzavreno.Checked, chkSmazano.Checked, IsExporting);
			photoForm.ShowDialog();
		}
	}
	private void OnFormLoad3(object sender, System.EventArgs e)
	{
	}
	/// <summary>
	/// Same toggle as the note handlers, applied to txtSeznamInterpretu with UseDefaultColors as
	/// the flag and SeznamInterpretu.txt as the file name.
	/// </summary>
	private void OnArtistListClick(object sender, System.EventArgs e)
	{
		if (IsModified) {
			if (UseDefaultColors) {
				if (txtSeznamInterpretu.Text.Length > 300) {
					NoteEditorDialog editor = new NoteEditorDialog(txtSeznamInterpretu, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 300, txtSeznamInterpretu.MaxLength, AppFolder, "SeznamInterpretu.txt", UseFormattedCodes);
					editor.ShowDialog();
					UseDefaultColors = false;
					txtSeznamInterpretu.Text = editor.txtNote.Text;
					txtSeznamInterpretu.Select(txtSeznamInterpretu.TextLength, 0);
				}
			} else {
				UseDefaultColors = true;
			}
		}
	}
	private void OnArtistListDoubleClick(object sender, System.EventArgs e)
	{
		if (IsModified) {
			if (UseDefaultColors) {
				if (txtSeznamInterpretu.Text.Length > 300) {
					NoteEditorDialog editor = new NoteEditorDialog(txtSeznamInterpretu, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 300, txtSeznamInterpretu.MaxLength, AppFolder, "SeznamInterpretu.txt", UseFormattedCodes);
					editor.ShowDialog();
					UseDefaultColors = false;
					txtSeznamInterpretu.Text = editor.txtNote.Text;
					txtSeznamInterpretu.Select(txtSeznamInterpretu.TextLength, 0);
				}
			} else {
				UseDefaultColors = true;
			}
		}
	}
	/// <summary>
	/// Opens the editor with no length check and passes 0, like OnNoteClickDefault.
	/// </summary>
	private void OnArtistListClickDefault(object sender, System.EventArgs e)
	{
		if (IsModified) {
			if (UseDefaultColors) {
				NoteEditorDialog editor = new NoteEditorDialog(txtSeznamInterpretu, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 0, txtSeznamInterpretu.MaxLength, AppFolder, "SeznamInterpretu.txt", UseFormattedCodes);
				editor.ShowDialog();
				UseDefaultColors = false;
				txtSeznamInterpretu.Text = editor.txtNote.Text;
				txtSeznamInterpretu.Select(txtSeznamInterpretu.TextLength, 0);
			} else {
				UseDefaultColors = true;
			}
		}
	}
	/// <summary>
	/// Shared by both picture slots: lineIndex picks the RecordLines entry and suffix gives the
	/// name ending. Only the first dropped file is used. With no file list, the dropped text is
	/// taken as a URL, but only while IsExporting. For slot 1, ItemCode X12, PageSize 7 and
	/// extension png, the stored path is AppFolder\Obrazky\X12_7a.png. Any exception shows
	/// ImageProcessingError.
	/// </summary>
	private void ProcessImageDrop(DragEventArgs e, int lineIndex, string folderName, string suffix, PictureBox pictureBox, PictureBox placeholder)
	{
		e.Effect = DragDropEffects.Move;
		try {
			string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
			string extension = string.Empty;
			if (files == null && !IsExporting) {
				return;
			}
			// An existing picture is replaced only after the user confirms; Cancel ends the drop.
			if (!string.IsNullOrEmpty(RecordLines[lineIndex]) && MessageBox.Show(Texts2.ConfirmChangeImage, Texts2.ChangeImage, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) {
				return;
			}
			if (files != null) {
				if (files.Length > 0) {
					// File names contain PageSize, so an unsaved record is saved first. If it
					// still has no PageSize, the drop is abandoned.
					if (PageSize < 1) {
						SaveRecord();
					}
					if (PageSize < 1) {
						return;
					}
					// RecordLines changes only when loading succeeds, using the extension that the
					// loader reports.
					if (LoadPictureFromFile(files[0], pictureBox, placeholder, "\\" + folderName + "\\" + ItemCode + "_" + PageSize + suffix, Texts2, out extension)) {
						RecordLines[lineIndex] = AppFolder + "\\" + folderName + "\\" + ItemCode + "_" + PageSize + suffix + "." + extension;
					}
				}
			} else {
				string url = e.Data.GetData(DataFormats.Text).ToString();
				// Same save-first rule as for dropped files.
				if (PageSize < 1) {
					SaveRecord();
				}
				if (PageSize < 1) {
					return;
				}
				if (LoadPictureFromUrl(url, pictureBox, placeholder, "\\" + folderName + "\\" + ItemCode + "_" + PageSize + suffix, Texts2, out extension)) {
					RecordLines[lineIndex] = AppFolder + "\\" + folderName + "\\" + ItemCode + "_" + PageSize + suffix + "." + extension;
				}
			}
		} catch {
			MessageBox.Show(Texts2.ImageProcessingError, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}

	/// <summary>
	/// Both drag-enter handlers accept any drag as a move and leave the checks to ProcessImageDrop.
	/// </summary>
	private void OnDragEnterPlain(object sender, DragEventArgs e)
	{
		e.Effect = DragDropEffects.Move;
	}
	private void OnImageOneDragDrop(object sender, DragEventArgs e)
	{
		ProcessImageDrop(e, 1, "Obrazky", "a", obrazek1, Picture1Placeholder);
	}
	private void OnDragEnterMove(object sender, DragEventArgs e)
	{
		e.Effect = DragDropEffects.Move;
	}
	private void OnImageTwoDragDrop(object sender, DragEventArgs e)
	{
		ProcessImageDrop(e, 2, "Obrazky", "b", obrazek2, Picture2Placeholder);
	}
}
}

/*
 * Lets the user pick a backup folder, works out how much space a restore needs against how much it
 * can use, then replaces the application's data folders with the backup's files and checks the
 * result. Picking a folder with the dialog walks every known subfolder of the backup and of
 * AppFolder, filling MaxValue, SelectedIndex and TotalValue, which the form then shows through
 * ShowRequiredSpace or ShowAvailableSpace. The restore button requires that scan to have found
 * something, calls CopyBackupFiles and then VerifyRestoredFiles. Verification compares the
 * restored files with the byte total and file count saved during the scan. Both scan and restore
 * run synchronously on the UI thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.IO;
using System.Management;

namespace Zenrilin
{
	public partial class RestoreForm : CollectionForm
	{
		/// <summary>
		/// Stores the folder, texts and colours that ApplyColorTheme and Translate read later in
		/// Load, builds the designer controls, then shows the backup path the caller suggests.
		/// </summary>
		public RestoreForm(string appFolder, LocalizedTexts texts, System.Drawing.Color backgroundColor, System.Drawing.Color buttonColor, System.Drawing.Color textBoxColor, string backupPath)
		{
            AppFolder = appFolder;
            Texts2 = new LocalizedTexts();
            Texts2 = texts;
            BackgroundColor = backgroundColor;
            ButtonColor = buttonColor;
            TextBoxColor = textBoxColor;
            InitializeComponent();
            // The handler is attached before Text is assigned on the next line, so the initial
            // backup path already fires TextChanged and gets its tooltip.
            txtCesta.TextChanged += (s, ev) => { UpdateTextBoxTooltip(txtCesta); };
            // Only fills the text box; no scan runs here, so MaxValue stays at whatever value the
            // form starts with until a folder is picked through the dialog. With 0 the restore
            // button only warns.
            txtCesta.Text = backupPath;
        }

        /// <summary>
        /// Inicializace veškerých objektů. Načtení dat.
        /// </summary>
        private void RestoreForm_Load(object sender, EventArgs e)
		{
			// A wait cursor covers theming and translation, which can take a moment on first load.
			Cursor.Current = Cursors.WaitCursor;
			
			// The catch is empty, so a failure in any step leaves the remaining steps undone but
			// the form still opens, and the cursor below is reset either way.
			try {
                ApplyColorTheme();
                Translate();
                AddContextMenu(txtCesta, null, Texts2.NoOffer);
                // The restart option starts checked on every load; butObnovit_Click reads it only
                // after a successful, verified restore.
                chkRestartovatProgramZenrilinLight.Checked = true;
                ConfigureToolTipTimings();
            } catch {
			}
			
			// Reached on success and on a swallowed exception alike.
			Cursor.Current = Cursors.Default;
		}
		
		/// <summary>
		/// Překlad
		/// </summary>
		private void Translate()
		{
			// Replaces each designer caption with its localized text. A missing text stops at the
			// first failure and leaves later captions in the designer wording, because the whole
			// block shares one empty catch.
			try {
				this.Text = Texts2.DataRestore;
				lblCesta.Text = Texts2.Path;
				lblPozadovaneMisto.Text = Texts2.RequiredSpace;
				lblDostupneMisto.Text = Texts2.FreeSpace;
				// This is also the idle text of the progress label; the copy and verify loops
				// later prefix it to each file name.
				lblProbihaObnoveni.Text = Texts2.Restore;
				butVybratCestu.Text = Texts2.Select;
				chkRestartovatProgramZenrilinLight.Text = Texts2.RestartProgram;
				butObnovit.Text = Texts2.Recovery;
				butZavrit.Text = Texts2.Close;
			} catch {
			}
		}
		
		/// <summary>
		/// The button also carries DialogResult.Cancel from the designer, so a caller using
		/// ShowDialog sees Cancel when the form closes this way.
		/// </summary>
		private void butZavrit_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		
		private void butVybratCestu_Click(object sender, System.EventArgs e)
		{
			// Picking a folder is the only place that scans the backup, so MaxValue and
			// SelectedIndex reflect the folder chosen here; typing another path into the text box
			// afterwards does not rescan it.
			FolderBrowserDialog folderDialog = new FolderBrowserDialog();
			
			// Opening the dialog at the current path lets the user start from the suggested backup
			// location.
			if (!string.IsNullOrEmpty(txtCesta.Text)) {
				folderDialog.SelectedPath = txtCesta.Text;
			}
			
			// On Cancel the method returns before the reset below, so the totals and labels from
			// the previous pick stay as they were.
			if (folderDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				txtCesta.Text = folderDialog.SelectedPath;
			} else {
				return;
			}
			
			// Required bytes and the backup file count start again at zero for the new folder;
			// TotalValue is reassigned just below rather than summed onto the old value.
			MaxValue = 0L;
			SelectedIndex = 0;
			lblPozadovaneMisto.ForeColor = Color.Black;

            string[] pathParts;

            // The drive is taken from AppFolder, not from the chosen backup path, because the
            // restore writes into AppFolder. TotalValue is set only inside this branch; with an
            // empty path it keeps its old value.
            if (!string.IsNullOrEmpty(txtCesta.Text)) {
                pathParts = null;
                pathParts = AppFolder.Split('\\');
                // TotalValue starts as the free space on that drive plus the separator, for
                // example "c:\Data\Zenrilin" gives "C:\".
                TotalValue = GetFreeSpace(pathParts[0].ToUpper() + "\\");
            }
			
			// Each subfolder follows the same pattern: if the backup has it, every top-level file
			// adds its length to MaxValue and one to SelectedIndex, and every file of the same
			// subfolder in AppFolder adds its length to TotalValue, since CopyBackupFiles deletes
			// those files before copying and so frees their space.
			DirectoryInfo settingsBackup = null;
			try
			{
				if (Directory.Exists(txtCesta.Text + "\\Nastaveni")) {
					settingsBackup = new DirectoryInfo(txtCesta.Text + "\\Nastaveni\\");
					// Only files matching *.ptr count for settings, which matches what
					// CopyBackupFiles deletes and what VerifyRestoredFiles counts in the restored
					// folder.
					foreach (FileInfo file in settingsBackup.GetFiles("*.ptr")) {
						MaxValue += file.Length;
						SelectedIndex++;
					}
					
					// If AppFolder has no such subfolder, GetFiles throws and the empty catch ends
					// this block; the backup sums already added stay in MaxValue and
					// SelectedIndex.
					DirectoryInfo target = new DirectoryInfo(AppFolder + "\\Nastaveni\\");
					foreach (FileInfo file in target.GetFiles("*.ptr")) {
						TotalValue += file.Length;
					}
				}
			} catch {
			}
			
			// Each subfolder has its own try, so an unreadable or missing folder skips only its
			// own block and the scan carries on with the next one.
			DirectoryInfo imagesBackup = null;
			try
			{
				if (Directory.Exists(txtCesta.Text + "\\Obrazky")) {
					imagesBackup = new DirectoryInfo(txtCesta.Text + "\\Obrazky\\");
					// GetFiles without a pattern lists every top-level file; files in nested
					// folders are neither counted nor copied later.
					foreach (FileInfo file in imagesBackup.GetFiles()) {
						MaxValue += file.Length;
						SelectedIndex++;
					}
					
					DirectoryInfo target = new DirectoryInfo(AppFolder + "\\Obrazky\\");
					// Lengths summed here are bytes already used on the AppFolder drive that the
					// restore will free first.
					foreach (FileInfo file in target.GetFiles()) {
						TotalValue += file.Length;
					}
				}
			} catch {
			}
			
			DirectoryInfo imagesKnBackup = null;
			try
			{
				if (Directory.Exists(txtCesta.Text + "\\ObrazkyKN")) {
					imagesKnBackup = new DirectoryInfo(txtCesta.Text + "\\ObrazkyKN\\");
					foreach (FileInfo file in imagesKnBackup.GetFiles()) {
						MaxValue += file.Length;
						SelectedIndex++;
					}
					
					DirectoryInfo target = new DirectoryInfo(AppFolder + "\\ObrazkyKN\\");
					foreach (FileInfo file in target.GetFiles()) {
						TotalValue += file.Length;
					}
				}
			} catch {
			}
			
			DirectoryInfo imagesOrBackup = null;
			try
			{
				if (Directory.Exists(txtCesta.Text + "\\ObrazkyOR")) {
					imagesOrBackup = new DirectoryInfo(txtCesta.Text + "\\ObrazkyOR\\");
					foreach (FileInfo file in imagesOrBackup.GetFiles()) {
						MaxValue += file.Length;
						SelectedIndex++;
					}
					
					DirectoryInfo target = new DirectoryInfo(AppFolder + "\\ObrazkyOR\\");
					foreach (FileInfo file in target.GetFiles()) {
						TotalValue += file.Length;
					}
				}
			} catch {
			}
			
			DirectoryInfo imagesSvBackup = null;
			try
			{
				if (Directory.Exists(txtCesta.Text + "\\ObrazkySV")) {
					imagesSvBackup = new DirectoryInfo(txtCesta.Text + "\\ObrazkySV\\");
					foreach (FileInfo file in imagesSvBackup.GetFiles()) {
						MaxValue += file.Length;
						SelectedIndex++;
					}
					
					DirectoryInfo target = new DirectoryInfo(AppFolder + "\\ObrazkySV\\");
					foreach (FileInfo file in target.GetFiles()) {
						TotalValue += file.Length;
					}
				}
			} catch {
			}
			
			DirectoryInfo notesBackup = null;
			try
			{
				if (Directory.Exists(txtCesta.Text + "\\Poznamky")) {
					notesBackup = new DirectoryInfo(txtCesta.Text + "\\Poznamky\\");
					foreach (FileInfo file in notesBackup.GetFiles()) {
						MaxValue += file.Length;
						SelectedIndex++;
					}
					
					DirectoryInfo target = new DirectoryInfo(AppFolder + "\\Poznamky\\");
					foreach (FileInfo file in target.GetFiles()) {
						TotalValue += file.Length;
					}
				}
			} catch {
			}
			
			DirectoryInfo artistsBackup = null;
			try
			{
				if (Directory.Exists(txtCesta.Text + "\\Interpreti")) {
					artistsBackup = new DirectoryInfo(txtCesta.Text + "\\Interpreti\\");
					foreach (FileInfo file in artistsBackup.GetFiles()) {
						MaxValue += file.Length;
						SelectedIndex++;
					}
					
					DirectoryInfo target = new DirectoryInfo(AppFolder + "\\Interpreti\\");
					foreach (FileInfo file in target.GetFiles()) {
						TotalValue += file.Length;
					}
				}
			} catch {
			}
			
			DirectoryInfo songsBackup = null;
			try
			{
				if (Directory.Exists(txtCesta.Text + "\\Skladby")) {
					songsBackup = new DirectoryInfo(txtCesta.Text + "\\Skladby\\");
					foreach (FileInfo file in songsBackup.GetFiles()) {
						MaxValue += file.Length;
						SelectedIndex++;
					}
					
					DirectoryInfo target = new DirectoryInfo(AppFolder + "\\Skladby\\");
					foreach (FileInfo file in target.GetFiles()) {
						TotalValue += file.Length;
					}
				}
			} catch {
			}
			
			// The order of these blocks differs from the copy and verify order, which does not
			// matter because only sums and counts come out of them.
			DirectoryInfo usageBackup = null;
			try
			{
				if (Directory.Exists(txtCesta.Text + "\\Pouziti")) {
					usageBackup = new DirectoryInfo(txtCesta.Text + "\\Pouziti\\");
					foreach (FileInfo file in usageBackup.GetFiles()) {
						MaxValue += file.Length;
						SelectedIndex++;
					}
					
					
					DirectoryInfo target = new DirectoryInfo(AppFolder + "\\Pouziti\\");
					foreach (FileInfo file in target.GetFiles()) {
						TotalValue += file.Length;
					}
				}
			} catch {
			}
			
			DirectoryInfo ingredientsBackup = null;
			
			try
			{
				// Only the existence of the backup subfolder decides whether a block runs; a
				// subfolder present only in AppFolder adds nothing to any total.
				if (Directory.Exists(txtCesta.Text + "\\Ingredience")) {
					ingredientsBackup = new DirectoryInfo(txtCesta.Text + "\\Ingredience\\");
					foreach (FileInfo file in ingredientsBackup.GetFiles()) {
						MaxValue += file.Length;
						SelectedIndex++;
					}
					
					DirectoryInfo target = new DirectoryInfo(AppFolder + "\\Ingredience\\");
					foreach (FileInfo file in target.GetFiles()) {
						TotalValue += file.Length;
					}
				}
			} catch {
			}
			
			DirectoryInfo proceduresBackup = null;
			try
			{
				if (Directory.Exists(txtCesta.Text + "\\Postupy")) {
					proceduresBackup = new DirectoryInfo(txtCesta.Text + "\\Postupy\\");
					foreach (FileInfo file in proceduresBackup.GetFiles()) {
						MaxValue += file.Length;
						SelectedIndex++;
					}
					
					DirectoryInfo target = new DirectoryInfo(AppFolder + "\\Postupy\\");
					foreach (FileInfo file in target.GetFiles()) {
						TotalValue += file.Length;
					}
				}
			} catch {
			}
			
			DirectoryInfo shopBackup = null;
			try
			{
				if (Directory.Exists(txtCesta.Text + "\\Obchod")) {
					shopBackup = new DirectoryInfo(txtCesta.Text + "\\Obchod\\");
					foreach (FileInfo file in shopBackup.GetFiles()) {
						MaxValue += file.Length;
						SelectedIndex++;
					}
					
					DirectoryInfo target = new DirectoryInfo(AppFolder + "\\Obchod\\");
					foreach (FileInfo file in target.GetFiles()) {
						TotalValue += file.Length;
					}
				}
			} catch {
			}
			
			// Same pattern as above, for another data subfolder.
			DirectoryInfo obverseBackup = null;
			try
			{
				if (Directory.Exists(txtCesta.Text + "\\PopisyAversu")) {
					obverseBackup = new DirectoryInfo(txtCesta.Text + "\\PopisyAversu\\");
					foreach (FileInfo file in obverseBackup.GetFiles()) {
						MaxValue += file.Length;
						SelectedIndex++;
					}
					
					DirectoryInfo target = new DirectoryInfo(AppFolder + "\\PopisyAversu\\");
					foreach (FileInfo file in target.GetFiles()) {
						TotalValue += file.Length;
					}
				}
			} catch {
			}
			
			DirectoryInfo reverseBackup = null;
			try
			{
				if (Directory.Exists(txtCesta.Text + "\\PopisyReversu")) {
					reverseBackup = new DirectoryInfo(txtCesta.Text + "\\PopisyReversu\\");
					foreach (FileInfo file in reverseBackup.GetFiles()) {
						MaxValue += file.Length;
						SelectedIndex++;
					}
					
					DirectoryInfo target = new DirectoryInfo(AppFolder + "\\PopisyReversu\\");
					foreach (FileInfo file in target.GetFiles()) {
						TotalValue += file.Length;
					}
				}
			} catch {
			}
			
			DirectoryInfo detailNotesBackup = null;
			try
			{
				if (Directory.Exists(txtCesta.Text + "\\PoznamkyDetailu")) {
					detailNotesBackup = new DirectoryInfo(txtCesta.Text + "\\PoznamkyDetailu\\");
					foreach (FileInfo file in detailNotesBackup.GetFiles()) {
						MaxValue += file.Length;
						SelectedIndex++;
					}
					
					DirectoryInfo target = new DirectoryInfo(AppFolder + "\\PoznamkyDetailu\\");
					foreach (FileInfo file in target.GetFiles()) {
						TotalValue += file.Length;
					}
				}
			} catch {
			}
			
			DirectoryInfo descriptionsBackup = null;
			try
			{
				if (Directory.Exists(txtCesta.Text + "\\Popisy")) {
					descriptionsBackup = new DirectoryInfo(txtCesta.Text + "\\Popisy\\");
					foreach (FileInfo file in descriptionsBackup.GetFiles()) {
						MaxValue += file.Length;
						SelectedIndex++;
					}
					
					DirectoryInfo target = new DirectoryInfo(AppFolder + "\\Popisy\\");
					foreach (FileInfo file in target.GetFiles()) {
						TotalValue += file.Length;
					}
				}
			} catch {
			}
			
			DirectoryInfo historyBackup = null;
			try
			{
				if (Directory.Exists(txtCesta.Text + "\\Historie")) {
					historyBackup = new DirectoryInfo(txtCesta.Text + "\\Historie\\");
					foreach (FileInfo file in historyBackup.GetFiles()) {
						MaxValue += file.Length;
						SelectedIndex++;
					}
					
					DirectoryInfo target = new DirectoryInfo(AppFolder + "\\Historie\\");
					foreach (FileInfo file in target.GetFiles()) {
						TotalValue += file.Length;
					}
				}
			} catch {
			}
			
			// Same pattern as above, for another data subfolder.
			DirectoryInfo pricesBackup = null;
			try
			{
				if (Directory.Exists(txtCesta.Text + "\\Ceny")) {
					pricesBackup = new DirectoryInfo(txtCesta.Text + "\\Ceny\\");
					foreach (FileInfo file in pricesBackup.GetFiles()) {
						MaxValue += file.Length;
						SelectedIndex++;
					}
					
					DirectoryInfo target = new DirectoryInfo(AppFolder + "\\Ceny\\");
					foreach (FileInfo file in target.GetFiles()) {
						TotalValue += file.Length;
					}
				}
			} catch {
			}
			
			// This is the last subfolder scanned; after it MaxValue and SelectedIndex must match
			// what VerifyRestoredFiles finds after the restore.
			DirectoryInfo catalogsBackup = null;
			try
			{
				if (Directory.Exists(txtCesta.Text + "\\Katalogy")) {
					catalogsBackup = new DirectoryInfo(txtCesta.Text + "\\Katalogy\\");
					foreach (FileInfo file in catalogsBackup.GetFiles()) {
						MaxValue += file.Length;
						SelectedIndex++;
					}
					
					DirectoryInfo target = new DirectoryInfo(AppFolder + "\\Katalogy\\");
					foreach (FileInfo file in target.GetFiles()) {
						TotalValue += file.Length;
					}
				}
			} catch {
			}
			
			// The smaller of the two values picks the unit, and both labels use that unit. For
			// example, 5,000,000 needed against 20 GiB free goes to ShowRequiredSpace, giving 4 MB
			// required and 20480 MB free with integer division. When the two are equal, the
			// available space decides the unit.
			if (MaxValue < TotalValue) {
	            ShowRequiredSpace(true);
			} else {
                ShowAvailableSpace(true);
			}
			
			// Red marks a backup larger than the free space plus the space its deletions would
			// free; equal values stay black.
			if (MaxValue > TotalValue) {
				lblPozadovaneMisto.ForeColor = Color.Red;
			}
		}
		
		/// <summary>
		/// Picks the unit from MaxValue alone and writes lblPozadovaneMisto; with showOther true it
		/// also writes lblDostupneMisto in the same unit, so the two numbers can be compared
		/// directly. Division is integer, so values are rounded down.
		/// </summary>
		private void ShowRequiredSpace(bool showOther)
		{
			// The thresholds are strict: exactly 1073741824 bytes fails this test and is shown as
			// 1024 in megabytes, and exactly 1024 bytes is shown as 1024 in bytes.
			if (MaxValue > 1073741824L) {
				lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + (MaxValue / 1073741824L).ToString() + " " + Texts2.Gigabytes;
				
				if (showOther) {
					lblDostupneMisto.Text = Texts2.FreeSpace + " " + (TotalValue / 1073741824L).ToString() + " " + Texts2.Gigabytes;
				}
				
			} else if (MaxValue > 1048576L) {
				lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + (MaxValue / 1048576L).ToString() + " " + Texts2.Megabytes;
				
				if (showOther) {
					lblDostupneMisto.Text = Texts2.FreeSpace + " " + (TotalValue / 1048576L).ToString() + " " + Texts2.Megabytes;
				}
				
			} else if (MaxValue > 1024L) {
				lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + (MaxValue / 1024L).ToString() + " " + Texts2.Kilobytes;
				
				if (showOther) {
					lblDostupneMisto.Text = Texts2.FreeSpace + " " + (TotalValue / 1024L).ToString() + " " + Texts2.Kilobytes;
				}
				
			} else if (MaxValue > 0L) {
				lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + MaxValue.ToString() + " " + Texts2.Bytes;
				
				if (showOther) {
					lblDostupneMisto.Text = Texts2.FreeSpace + " " + TotalValue.ToString() + " " + Texts2.Bytes;
				}
				
			} else {
				// Nothing is required, so the required label is blank and the free space gets its
				// own unit from ShowAvailableSpace. Passing false stops the two methods calling
				// each other back and forth.
				lblPozadovaneMisto.Text = string.Empty;
				if (showOther) {
					ShowAvailableSpace(false);
				}
			}
		}
		
		/// <summary>
		/// Mirror of ShowRequiredSpace, with TotalValue choosing the unit for both labels. For
		/// example, with 300 MiB free and 2 GiB needed the unit is megabytes: 300 MB free and 2048
		/// MB required.
		/// </summary>
		private void ShowAvailableSpace(bool showOther)
		{
			// The same strict limits apply as in ShowRequiredSpace, here tested against
			// TotalValue.
			if (TotalValue > 1073741824L) {
				lblDostupneMisto.Text = Texts2.FreeSpace + " " + (TotalValue / 1073741824L).ToString() + " " + Texts2.Gigabytes;
				
				if (showOther) {
					lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + (MaxValue / 1073741824L).ToString() + " " + Texts2.Gigabytes;
				}
				
			} else if (TotalValue > 1048576L) {
				lblDostupneMisto.Text = Texts2.FreeSpace + " " + (TotalValue / 1048576L).ToString() + " " + Texts2.Megabytes;
				
				if (showOther) {
					lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + (MaxValue / 1048576L).ToString() + " " + Texts2.Megabytes;
				}
				
			} else if (TotalValue > 1024L) {
				lblDostupneMisto.Text = Texts2.FreeSpace + " " + (TotalValue / 1024L).ToString() + " " + Texts2.Kilobytes;
				
				if (showOther) {
					lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + (MaxValue / 1024L).ToString() + " " + Texts2.Kilobytes;
				}
				
			} else if (TotalValue > 0L) {
				lblDostupneMisto.Text = Texts2.FreeSpace + " " + TotalValue.ToString() + " " + Texts2.Bytes;
				
				if (showOther) {
					lblPozadovaneMisto.Text = Texts2.RequiredSpace + " " + MaxValue.ToString() + " " + Texts2.Bytes;
				}
				
			} else {
				// With no free space known, the free label is blank and the required size falls
				// back to ShowRequiredSpace with its own unit, again passing false so the call
				// does not return here.
				lblDostupneMisto.Text = string.Empty;
				if (showOther) {
					ShowRequiredSpace(false);
				}
			}
		}
		
		/// <summary>
		/// Runs the restore only after a scan has found data and the user has confirmed the
		/// overwrite. Verification follows the copy, and the form closes only when verification
		/// passes.
		/// </summary>
		private void butObnovit_Click(object sender, System.EventArgs e)
		{
			// Zero means no folder was picked through the dialog yet, or the picked folder held no
			// countable files in any known subfolder.
			if (MaxValue == 0L) {
				MessageBox.Show(Texts2.SelectRestorePoint, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			
			// Any answer other than OK leaves every file untouched.
			if (MessageBox.Show(Texts2.RestoreOverwriteConfirm, Texts2.DataRestore, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
				// CopyBackupFiles always reports true, because its catch is empty, so whether the
				// restore worked is decided only by VerifyRestoredFiles.
				if (CopyBackupFiles()) {
					if (VerifyRestoredFiles()) {
						MessageBox.Show(Texts2.RestoreSucceeded, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
						
						// IsLoading is set only when the user left restart checked, and before the
						// form closes so the caller can read it afterwards.
						if (chkRestartovatProgramZenrilinLight.Checked) {
	                        IsLoading = true;
	                    }
						
						// Returning OK tells a caller using ShowDialog that data was replaced; a
						// failed check leaves the form open so the user can try again.
						this.DialogResult = System.Windows.Forms.DialogResult.OK;
						Close();
					} else {
						// The form stays open after this message, and whatever files were already
						// replaced stay in AppFolder.
						MessageBox.Show(Texts2.RestoreFailed, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
		}
		
		/// <summary>
		/// For each known subfolder present in the backup, deletes the matching AppFolder files and
		/// copies every backup file over, showing each name on the progress label. The whole
		/// sequence shares one try, so an exception stops at that point and the remaining
		/// subfolders are left as they were.
		/// </summary>
		private bool CopyBackupFiles()
		{
			try {
				DirectoryInfo catalogsExisting;
                // Called before any AppFolder subfolder is listed. GetFiles on a missing folder
                // throws, and the single catch below would end the whole restore.
                CreateAppFolders(AppFolder);

                // A drive root such as "D:\" already ends with a backslash, and Path.Combine adds
                // a separator only when one is missing, so it gives "D:\Katalogy".
                if (Directory.Exists(Path.Combine(txtCesta.Text, "Katalogy"))) {
                    // Existing files are removed first so that files absent from the backup do not
                    // survive the restore; otherwise the count and byte checks in
                    // VerifyRestoredFiles would not match.
                    catalogsExisting = new DirectoryInfo(AppFolder + "\\Katalogy\\");
                    foreach (FileInfo file in catalogsExisting.GetFiles()) {
                        DeleteFile(AppFolder + "\\Katalogy\\" + file.Name);
                    }

                    // The backup path is built by concatenation here but with Path.Combine for the
                    // source file below; both give the same path unless the chosen folder ends
                    // with a backslash.
                    DirectoryInfo backup = new DirectoryInfo(txtCesta.Text + "\\Katalogy\\");
                    foreach (FileInfo file in backup.GetFiles()) {
                        lblProbihaObnoveni.Text = Texts2.Restore + " " + file.Name;
                        // Refresh repaints the label right away, since this loop blocks the UI
                        // thread and no normal paint message would be handled until the restore
                        // ends.
                        lblProbihaObnoveni.Refresh();
                        // CopyFile and DeleteFile belong to the base form; an exception from
                        // either ends up in the shared catch at the bottom.
                        CopyFile(Path.Combine(txtCesta.Text, "Katalogy\\" + file.Name), AppFolder + "\\Katalogy\\" + file.Name);
                    }
                }

				// Same delete-then-copy sequence as the catalog folder, for the next subfolder.
				if (Directory.Exists(Path.Combine(txtCesta.Text, "Poznamky"))) {
                    DirectoryInfo existing = new DirectoryInfo(AppFolder + "\\Poznamky\\");
                    foreach (FileInfo file in existing.GetFiles()) {
                        DeleteFile(AppFolder + "\\Poznamky\\" + file.Name);
                    }

                    DirectoryInfo backup = new DirectoryInfo(txtCesta.Text + "\\Poznamky\\");
                    foreach (FileInfo file in backup.GetFiles()) {
                        lblProbihaObnoveni.Text = Texts2.Restore + " " + file.Name;
                        lblProbihaObnoveni.Refresh();
                        CopyFile(Path.Combine(txtCesta.Text, "Poznamky\\" + file.Name), AppFolder + "\\Poznamky\\" + file.Name);
                    }
                }

				if (Directory.Exists(Path.Combine(txtCesta.Text, "Interpreti"))) {
                    DirectoryInfo existing = new DirectoryInfo(AppFolder + "\\Interpreti\\");
                    foreach (FileInfo file in existing.GetFiles()) {
                        DeleteFile(AppFolder + "\\Interpreti\\" + file.Name);
                    }

                    DirectoryInfo backup = new DirectoryInfo(txtCesta.Text + "\\Interpreti\\");
                    foreach (FileInfo file in backup.GetFiles()) {
                        lblProbihaObnoveni.Text = Texts2.Restore + " " + file.Name;
                        lblProbihaObnoveni.Refresh();
                        CopyFile(Path.Combine(txtCesta.Text, "Interpreti\\" + file.Name), AppFolder + "\\Interpreti\\" + file.Name);
                    }
                }

				if (Directory.Exists(Path.Combine(txtCesta.Text, "Skladby"))) {
                    DirectoryInfo existing = new DirectoryInfo(AppFolder + "\\Skladby\\");
                    foreach (FileInfo file in existing.GetFiles()) {
                        DeleteFile(AppFolder + "\\Skladby\\" + file.Name);
                    }

                    DirectoryInfo backup = new DirectoryInfo(txtCesta.Text + "\\Skladby\\");
                    foreach (FileInfo file in backup.GetFiles()) {
                        lblProbihaObnoveni.Text = Texts2.Restore + " " + file.Name;
                        lblProbihaObnoveni.Refresh();
                        CopyFile(Path.Combine(txtCesta.Text, "Skladby\\" + file.Name), AppFolder + "\\Skladby\\" + file.Name);
                    }
                }

				if (Directory.Exists(Path.Combine(txtCesta.Text, "Pouziti"))) {
                    DirectoryInfo existing = new DirectoryInfo(AppFolder + "\\Pouziti\\");
                    foreach (FileInfo file in existing.GetFiles()) {
                        DeleteFile(AppFolder + "\\Pouziti\\" + file.Name);
                    }

                    DirectoryInfo backup = new DirectoryInfo(txtCesta.Text + "\\Pouziti\\");
                    foreach (FileInfo file in backup.GetFiles()) {
                        lblProbihaObnoveni.Text = Texts2.Restore + " " + file.Name;
                        lblProbihaObnoveni.Refresh();
                        CopyFile(Path.Combine(txtCesta.Text, "Pouziti\\" + file.Name), AppFolder + "\\Pouziti\\" + file.Name);
                    }
                }

				if (Directory.Exists(Path.Combine(txtCesta.Text, "Ingredience"))) {
                    DirectoryInfo existing = new DirectoryInfo(AppFolder + "\\Ingredience\\");
                    foreach (FileInfo file in existing.GetFiles()) {
                        DeleteFile(AppFolder + "\\Ingredience\\" + file.Name);
                    }

                    DirectoryInfo backup = new DirectoryInfo(txtCesta.Text + "\\Ingredience\\");
                    foreach (FileInfo file in backup.GetFiles()) {
                        lblProbihaObnoveni.Text = Texts2.Restore + " " + file.Name;
                        lblProbihaObnoveni.Refresh();
                        CopyFile(Path.Combine(txtCesta.Text, "Ingredience\\" + file.Name), AppFolder + "\\Ingredience\\" + file.Name);
                    }
                }

				if (Directory.Exists(Path.Combine(txtCesta.Text, "Postupy"))) {
                    DirectoryInfo existing = new DirectoryInfo(AppFolder + "\\Postupy\\");
                    foreach (FileInfo file in existing.GetFiles()) {
                        DeleteFile(AppFolder + "\\Postupy\\" + file.Name);
                    }

                    DirectoryInfo backup = new DirectoryInfo(txtCesta.Text + "\\Postupy\\");
                    foreach (FileInfo file in backup.GetFiles()) {
                        lblProbihaObnoveni.Text = Texts2.Restore + " " + file.Name;
                        lblProbihaObnoveni.Refresh();
                        CopyFile(Path.Combine(txtCesta.Text, "Postupy\\" + file.Name), AppFolder + "\\Postupy\\" + file.Name);
                    }
                }

				if (Directory.Exists(Path.Combine(txtCesta.Text, "Obchod"))) {
                    DirectoryInfo existing = new DirectoryInfo(AppFolder + "\\Obchod\\");
                    foreach (FileInfo file in existing.GetFiles()) {
                        DeleteFile(AppFolder + "\\Obchod\\" + file.Name);
                    }

                    DirectoryInfo backup = new DirectoryInfo(txtCesta.Text + "\\Obchod\\");
                    foreach (FileInfo file in backup.GetFiles()) {
                        lblProbihaObnoveni.Text = Texts2.Restore + " " + file.Name;
                        lblProbihaObnoveni.Refresh();
                        CopyFile(Path.Combine(txtCesta.Text, "Obchod\\" + file.Name), AppFolder + "\\Obchod\\" + file.Name);
                    }
                }

				if (Directory.Exists(Path.Combine(txtCesta.Text, "PopisyAversu"))) {
                    DirectoryInfo existing = new DirectoryInfo(AppFolder + "\\PopisyAversu\\");
                    foreach (FileInfo file in existing.GetFiles()) {
                        DeleteFile(AppFolder + "\\PopisyAversu\\" + file.Name);
                    }

                    DirectoryInfo backup = new DirectoryInfo(txtCesta.Text + "\\PopisyAversu\\");
                    foreach (FileInfo file in backup.GetFiles()) {
                        lblProbihaObnoveni.Text = Texts2.Restore + " " + file.Name;
                        lblProbihaObnoveni.Refresh();
                        CopyFile(Path.Combine(txtCesta.Text, "PopisyAversu\\" + file.Name), AppFolder + "\\PopisyAversu\\" + file.Name);
                    }
                }

				if (Directory.Exists(Path.Combine(txtCesta.Text, "PopisyReversu"))) {
                    DirectoryInfo existing = new DirectoryInfo(AppFolder + "\\PopisyReversu\\");
                    foreach (FileInfo file in existing.GetFiles()) {
                        DeleteFile(AppFolder + "\\PopisyReversu\\" + file.Name);
                    }

                    DirectoryInfo backup = new DirectoryInfo(txtCesta.Text + "\\PopisyReversu\\");
                    foreach (FileInfo file in backup.GetFiles()) {
                        lblProbihaObnoveni.Text = Texts2.Restore + " " + file.Name;
                        lblProbihaObnoveni.Refresh();
                        CopyFile(Path.Combine(txtCesta.Text, "PopisyReversu\\" + file.Name), AppFolder + "\\PopisyReversu\\" + file.Name);
                    }
                }

				if (Directory.Exists(Path.Combine(txtCesta.Text, "PoznamkyDetailu"))) {
                    DirectoryInfo existing = new DirectoryInfo(AppFolder + "\\PoznamkyDetailu\\");
                    foreach (FileInfo file in existing.GetFiles()) {
                        DeleteFile(AppFolder + "\\PoznamkyDetailu\\" + file.Name);
                    }

                    DirectoryInfo backup = new DirectoryInfo(txtCesta.Text + "\\PoznamkyDetailu\\");
                    foreach (FileInfo file in backup.GetFiles()) {
                        lblProbihaObnoveni.Text = Texts2.Restore + " " + file.Name;
                        lblProbihaObnoveni.Refresh();
                        CopyFile(Path.Combine(txtCesta.Text, "PoznamkyDetailu\\" + file.Name), AppFolder + "\\PoznamkyDetailu\\" + file.Name);
                    }
                }

				if (Directory.Exists(Path.Combine(txtCesta.Text, "Popisy"))) {
                    DirectoryInfo existing = new DirectoryInfo(AppFolder + "\\Popisy\\");
                    foreach (FileInfo file in existing.GetFiles()) {
                        DeleteFile(AppFolder + "\\Popisy\\" + file.Name);
                    }

                    DirectoryInfo backup = new DirectoryInfo(txtCesta.Text + "\\Popisy\\");
                    foreach (FileInfo file in backup.GetFiles()) {
                        lblProbihaObnoveni.Text = Texts2.Restore + " " + file.Name;
                        lblProbihaObnoveni.Refresh();
                        CopyFile(Path.Combine(txtCesta.Text, "Popisy\\" + file.Name), AppFolder + "\\Popisy\\" + file.Name);
                    }
                }

				if (Directory.Exists(Path.Combine(txtCesta.Text, "Historie"))) {
                    DirectoryInfo existing = new DirectoryInfo(AppFolder + "\\Historie\\");
                    foreach (FileInfo file in existing.GetFiles()) {
                        DeleteFile(AppFolder + "\\Historie\\" + file.Name);
                    }

                    DirectoryInfo backup = new DirectoryInfo(txtCesta.Text + "\\Historie\\");
                    foreach (FileInfo file in backup.GetFiles()) {
                        lblProbihaObnoveni.Text = Texts2.Restore + " " + file.Name;
                        lblProbihaObnoveni.Refresh();
                        CopyFile(Path.Combine(txtCesta.Text, "Historie\\" + file.Name), AppFolder + "\\Historie\\" + file.Name);
                    }
                }

				if (Directory.Exists(Path.Combine(txtCesta.Text, "Ceny"))) {
                    DirectoryInfo existing = new DirectoryInfo(AppFolder + "\\Ceny\\");
                    foreach (FileInfo file in existing.GetFiles()) {
                        DeleteFile(AppFolder + "\\Ceny\\" + file.Name);
                    }

                    DirectoryInfo backup = new DirectoryInfo(txtCesta.Text + "\\Ceny\\");
                    foreach (FileInfo file in backup.GetFiles()) {
                        lblProbihaObnoveni.Text = Texts2.Restore + " " + file.Name;
                        lblProbihaObnoveni.Refresh();
                        CopyFile(Path.Combine(txtCesta.Text, "Ceny\\" + file.Name), AppFolder + "\\Ceny\\" + file.Name);
                    }
                }

				// Image folders come after the text data in this order, which is the same order
				// VerifyRestoredFiles walks them.
				if (Directory.Exists(Path.Combine(txtCesta.Text, "Obrazky"))) {
                    DirectoryInfo existing = new DirectoryInfo(AppFolder + "\\Obrazky\\");
                    foreach (FileInfo file in existing.GetFiles()) {
                        DeleteFile(AppFolder + "\\Obrazky\\" + file.Name);
                    }

                    DirectoryInfo backup = new DirectoryInfo(txtCesta.Text + "\\Obrazky\\");
                    foreach (FileInfo file in backup.GetFiles()) {
                        lblProbihaObnoveni.Text = Texts2.Restore + " " + file.Name;
                        lblProbihaObnoveni.Refresh();
                        CopyFile(Path.Combine(txtCesta.Text, "Obrazky\\" + file.Name), AppFolder + "\\Obrazky\\" + file.Name);
                    }
                }

				if (Directory.Exists(Path.Combine(txtCesta.Text, "ObrazkyKN"))) {
                    DirectoryInfo existing = new DirectoryInfo(AppFolder + "\\ObrazkyKN\\");
                    foreach (FileInfo file in existing.GetFiles()) {
                        DeleteFile(AppFolder + "\\ObrazkyKN\\" + file.Name);
                    }

                    DirectoryInfo backup = new DirectoryInfo(txtCesta.Text + "\\ObrazkyKN\\");
                    foreach (FileInfo file in backup.GetFiles()) {
                        lblProbihaObnoveni.Text = Texts2.Restore + " " + file.Name;
                        lblProbihaObnoveni.Refresh();
                        CopyFile(Path.Combine(txtCesta.Text, "ObrazkyKN\\" + file.Name), AppFolder + "\\ObrazkyKN\\" + file.Name);
                    }
                }

				if (Directory.Exists(Path.Combine(txtCesta.Text, "ObrazkyOR"))) {
                    DirectoryInfo existing = new DirectoryInfo(AppFolder + "\\ObrazkyOR\\");
                    foreach (FileInfo file in existing.GetFiles()) {
                        DeleteFile(AppFolder + "\\ObrazkyOR\\" + file.Name);
                    }

                    DirectoryInfo backup = new DirectoryInfo(txtCesta.Text + "\\ObrazkyOR\\");
                    foreach (FileInfo file in backup.GetFiles()) {
                        lblProbihaObnoveni.Text = Texts2.Restore + " " + file.Name;
                        lblProbihaObnoveni.Refresh();
                        CopyFile(Path.Combine(txtCesta.Text, "ObrazkyOR\\" + file.Name), AppFolder + "\\ObrazkyOR\\" + file.Name);
                    }
                }

				if (Directory.Exists(Path.Combine(txtCesta.Text, "ObrazkySV"))) {
                    DirectoryInfo existing = new DirectoryInfo(AppFolder + "\\ObrazkySV\\");
                    foreach (FileInfo file in existing.GetFiles()) {
                        DeleteFile(AppFolder + "\\ObrazkySV\\" + file.Name);
                    }

                    DirectoryInfo backup = new DirectoryInfo(txtCesta.Text + "\\ObrazkySV\\");
                    foreach (FileInfo file in backup.GetFiles()) {
                        lblProbihaObnoveni.Text = Texts2.Restore + " " + file.Name;
                        lblProbihaObnoveni.Refresh();
                        CopyFile(Path.Combine(txtCesta.Text, "ObrazkySV\\" + file.Name), AppFolder + "\\ObrazkySV\\" + file.Name);
                    }
                }

				// Settings are handled last, so a failure earlier leaves the current settings in
				// place.
				if (Directory.Exists(Path.Combine(txtCesta.Text, "Nastaveni"))) {
                    DirectoryInfo existing = new DirectoryInfo(AppFolder + "\\Nastaveni\\");
                    // Only *.ptr files are deleted from the settings folder, so any other settings
                    // files in AppFolder remain.
                    foreach (FileInfo file in existing.GetFiles("*.ptr")) {
                        DeleteFile(AppFolder + "\\Nastaveni\\" + file.Name);
                    }

                    DirectoryInfo backup = new DirectoryInfo(txtCesta.Text + "\\Nastaveni\\");
                    // Every file of the backup settings folder is copied, while the scan and the
                    // check count only *.ptr files.
                    foreach (FileInfo file in backup.GetFiles()) {
                        lblProbihaObnoveni.Text = Texts2.Restore + " " + file.Name;
                        lblProbihaObnoveni.Refresh();
                        CopyFile(Path.Combine(txtCesta.Text, "Nastaveni\\" + file.Name), AppFolder + "\\Nastaveni\\" + file.Name);
                    }
                }
			} catch {
			}
			
			// Reached on success and after a swallowed exception alike.
			return true;
		}
		
		/// <summary>
		/// Re-reads the restored AppFolder subfolders, the ones the backup also has, and sums their
		/// sizes and file counts. Any difference from the scan totals, or any exception, returns
		/// false.
		/// </summary>
		private bool VerifyRestoredFiles()
		{
			// Running totals compared at the end with MaxValue (bytes) and SelectedIndex (files)
			// from the folder scan.
			long restoredSize = 0L;
			int restoredCount = 0;
				
				try
				{
					// The subfolder is tested in the backup, not in AppFolder, so exactly the
					// folders that were scanned and copied are checked.
					if (Directory.Exists(Path.Combine(txtCesta.Text, "Katalogy"))) {
						DirectoryInfo restoredDir = new DirectoryInfo(AppFolder + "\\Katalogy\\");
						// Every top-level file now in the AppFolder subfolder counts. Because the
						// copy deleted old files first, this equals the backup's files when the
						// copy completed.
						foreach (FileInfo file in restoredDir.GetFiles()) {
							restoredSize += file.Length;
							restoredCount++;
                            // The progress label now shows each file being checked, the same way
                            // the copy loop showed each file being restored.
                            lblProbihaObnoveni.Text = Texts2.RunCheck + " " + file.Name;
                            lblProbihaObnoveni.Refresh();
						}
					}
					
					if (Directory.Exists(Path.Combine(txtCesta.Text, "Poznamky"))) {
						DirectoryInfo restoredDir = new DirectoryInfo(AppFolder + "\\Poznamky\\");
						foreach (FileInfo file in restoredDir.GetFiles()) {
							restoredSize += file.Length;
							restoredCount++;
                            lblProbihaObnoveni.Text = Texts2.RunCheck + " " + file.Name;
                            lblProbihaObnoveni.Refresh();
						}
					}
					
					if (Directory.Exists(Path.Combine(txtCesta.Text, "Interpreti"))) {
						DirectoryInfo restoredDir = new DirectoryInfo(AppFolder + "\\Interpreti\\");
						foreach (FileInfo file in restoredDir.GetFiles()) {
							restoredSize += file.Length;
							restoredCount++;
                            lblProbihaObnoveni.Text = Texts2.RunCheck + " " + file.Name;
                            lblProbihaObnoveni.Refresh();
						}
					}
					
					if (Directory.Exists(Path.Combine(txtCesta.Text, "Skladby"))) {
						DirectoryInfo restoredDir = new DirectoryInfo(AppFolder + "\\Skladby\\");
						foreach (FileInfo file in restoredDir.GetFiles()) {
							restoredSize += file.Length;
							restoredCount++;
                            lblProbihaObnoveni.Text = Texts2.RunCheck + " " + file.Name;
                            lblProbihaObnoveni.Refresh();
						}
					}
					
					if (Directory.Exists(Path.Combine(txtCesta.Text, "Pouziti"))) {
						DirectoryInfo restoredDir = new DirectoryInfo(AppFolder + "\\Pouziti\\");
						foreach (FileInfo file in restoredDir.GetFiles()) {
							restoredSize += file.Length;
							restoredCount++;
                            lblProbihaObnoveni.Text = Texts2.RunCheck + " " + file.Name;
                            lblProbihaObnoveni.Refresh();
						}
					}
					
					if (Directory.Exists(Path.Combine(txtCesta.Text, "Ingredience"))) {
						DirectoryInfo restoredDir = new DirectoryInfo(AppFolder + "\\Ingredience\\");
						foreach (FileInfo file in restoredDir.GetFiles()) {
							restoredSize += file.Length;
							restoredCount++;
                            lblProbihaObnoveni.Text = Texts2.RunCheck + " " + file.Name;
                            lblProbihaObnoveni.Refresh();
						}
					}
					
					if (Directory.Exists(Path.Combine(txtCesta.Text, "Postupy"))) {
						DirectoryInfo restoredDir = new DirectoryInfo(AppFolder + "\\Postupy\\");
						foreach (FileInfo file in restoredDir.GetFiles()) {
							restoredSize += file.Length;
							restoredCount++;
                            lblProbihaObnoveni.Text = Texts2.RunCheck + " " + file.Name;
                            lblProbihaObnoveni.Refresh();
						}
					}
					
					if (Directory.Exists(Path.Combine(txtCesta.Text, "Obchod"))) {
						DirectoryInfo restoredDir = new DirectoryInfo(AppFolder + "\\Obchod\\");
						foreach (FileInfo file in restoredDir.GetFiles()) {
							restoredSize += file.Length;
							restoredCount++;
                            lblProbihaObnoveni.Text = Texts2.RunCheck + " " + file.Name;
                            lblProbihaObnoveni.Refresh();
						}
					}
					
					if (Directory.Exists(Path.Combine(txtCesta.Text, "PopisyAversu"))) {
						DirectoryInfo restoredDir = new DirectoryInfo(AppFolder + "\\PopisyAversu\\");
						foreach (FileInfo file in restoredDir.GetFiles()) {
							restoredSize += file.Length;
							restoredCount++;
                            lblProbihaObnoveni.Text = Texts2.RunCheck + " " + file.Name;
                            lblProbihaObnoveni.Refresh();
						}
					}
					
					if (Directory.Exists(Path.Combine(txtCesta.Text, "PopisyReversu"))) {
						DirectoryInfo restoredDir = new DirectoryInfo(AppFolder + "\\PopisyReversu\\");
						foreach (FileInfo file in restoredDir.GetFiles()) {
							restoredSize += file.Length;
							restoredCount++;
                            lblProbihaObnoveni.Text = Texts2.RunCheck + " " + file.Name;
                            lblProbihaObnoveni.Refresh();
						}
					}
					
					if (Directory.Exists(Path.Combine(txtCesta.Text, "PoznamkyDetailu"))) {
						DirectoryInfo restoredDir = new DirectoryInfo(AppFolder + "\\PoznamkyDetailu\\");
						foreach (FileInfo file in restoredDir.GetFiles()) {
							restoredSize += file.Length;
							restoredCount++;
                            lblProbihaObnoveni.Text = Texts2.RunCheck + " " + file.Name;
                            lblProbihaObnoveni.Refresh();
						}
					}
					
					if (Directory.Exists(Path.Combine(txtCesta.Text, "Popisy"))) {
						DirectoryInfo restoredDir = new DirectoryInfo(AppFolder + "\\Popisy\\");
						foreach (FileInfo file in restoredDir.GetFiles()) {
							restoredSize += file.Length;
							restoredCount++;
                            lblProbihaObnoveni.Text = Texts2.RunCheck + " " + file.Name;
                            lblProbihaObnoveni.Refresh();
						}
					}
					
					if (Directory.Exists(Path.Combine(txtCesta.Text, "Historie"))) {
						DirectoryInfo restoredDir = new DirectoryInfo(AppFolder + "\\Historie\\");
						foreach (FileInfo file in restoredDir.GetFiles()) {
							restoredSize += file.Length;
							restoredCount++;
                            lblProbihaObnoveni.Text = Texts2.RunCheck + " " + file.Name;
                            lblProbihaObnoveni.Refresh();
						}
					}
					
					if (Directory.Exists(Path.Combine(txtCesta.Text, "Ceny"))) {
						DirectoryInfo restoredDir = new DirectoryInfo(AppFolder + "\\Ceny\\");
						foreach (FileInfo file in restoredDir.GetFiles()) {
							restoredSize += file.Length;
							restoredCount++;
                            lblProbihaObnoveni.Text = Texts2.RunCheck + " " + file.Name;
                            lblProbihaObnoveni.Refresh();
						}
					}
					
					if (Directory.Exists(Path.Combine(txtCesta.Text, "Obrazky"))) {
						DirectoryInfo restoredDir = new DirectoryInfo(AppFolder + "\\Obrazky\\");
						foreach (FileInfo file in restoredDir.GetFiles()) {
							restoredSize += file.Length;
							restoredCount++;
                            lblProbihaObnoveni.Text = Texts2.RunCheck + " " + file.Name;
                            lblProbihaObnoveni.Refresh();
						}
					}
					
					if (Directory.Exists(Path.Combine(txtCesta.Text, "ObrazkyKN"))) {
						DirectoryInfo restoredDir = new DirectoryInfo(AppFolder + "\\ObrazkyKN\\");
						foreach (FileInfo file in restoredDir.GetFiles()) {
							restoredSize += file.Length;
							restoredCount++;
                            lblProbihaObnoveni.Text = Texts2.RunCheck + " " + file.Name;
                            lblProbihaObnoveni.Refresh();
						}
					}
					
					if (Directory.Exists(Path.Combine(txtCesta.Text, "ObrazkyOR"))) {
						DirectoryInfo restoredDir = new DirectoryInfo(AppFolder + "\\ObrazkyOR\\");
						foreach (FileInfo file in restoredDir.GetFiles()) {
							restoredSize += file.Length;
							restoredCount++;
                            lblProbihaObnoveni.Text = Texts2.RunCheck + " " + file.Name;
                            lblProbihaObnoveni.Refresh();
						}
					}
					
					if (Directory.Exists(Path.Combine(txtCesta.Text, "ObrazkySV"))) {
						DirectoryInfo restoredDir = new DirectoryInfo(AppFolder + "\\ObrazkySV\\");
						foreach (FileInfo file in restoredDir.GetFiles()) {
							restoredSize += file.Length;
							restoredCount++;
                            lblProbihaObnoveni.Text = Texts2.RunCheck + " " + file.Name;
                            lblProbihaObnoveni.Refresh();
						}
					}
					
					// Settings are checked last, in the same order as the copy.
					if (Directory.Exists(Path.Combine(txtCesta.Text, "Nastaveni"))) {
						DirectoryInfo restoredDir = new DirectoryInfo(AppFolder + "\\Nastaveni\\");
						// Only *.ptr files count here, matching the settings filter used in the
						// scan.
						foreach (FileInfo file in restoredDir.GetFiles("*.ptr")) {
							restoredSize += file.Length;
							restoredCount++;
                            lblProbihaObnoveni.Text = Texts2.RunCheck + " " + file.Name;
                            lblProbihaObnoveni.Refresh();
						}
					}
					
					// With the non-short-circuit | both comparisons run, and either a byte or a
					// count difference fails the check. For example, a backup of 3 files and 4,096
					// bytes needs exactly 3 files and 4,096 bytes across the checked folders.
					if (MaxValue != restoredSize | SelectedIndex != restoredCount) {
						return false;
					}
				} catch {
					// A folder that cannot be read, such as a missing AppFolder subfolder, counts
					// as a failed restore.
					return false;
				}

			// Reached only when both totals match.
			return true;
		}
    }
}

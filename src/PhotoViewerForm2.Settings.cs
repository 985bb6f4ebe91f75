/*
 * Stores and restores the photo viewer's display options in a settings file under the application
 * folder. SaveSettings writes a single line holding the preview flag, the captions flag and the
 * number of the selected photo option, followed by empty trailing fields. LoadSettings reads that
 * line back, splits it on ';' and sets the check boxes and radio buttons from its first three
 * fields. The OK handler saves before closing, and form load reloads the photo page only when
 * IsModified is set.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Management;

namespace Zenrilin
{
	public partial class PhotoViewerForm2 : CollectionForm
	{
		private void SaveSettings()
		{
			try {
				// The file is deleted first, so opening the writer in append mode still leaves
				// only the new line.
				this.DeleteFile(this.AppFolder + "\\\\Nastaveni\\\\Foto96.ptr");
				
				using (System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(this.AppFolder + "\\\\Nastaveni\\\\Foto96.ptr", true, System.Text.Encoding.UTF8)) {
					string text = string.Empty;
					string text2 = string.Empty;
					if (this.chkNahled.Checked) {
						text2 = this.DigitOne;
					} else {
						text2 = this.DigitZero;
					}
					text = text + text2 + this.FieldSeparator2;
					if (this.chkPopisky.Checked) {
						text2 = this.DigitOne;
					} else {
						text2 = this.DigitZero;
					}
					text = text + text2 + this.FieldSeparator2;
					if (this.rbFoto1.Checked) {
						text2 = this.DigitOne;
					} else if (this.rbFoto2.Checked) {
						text2 = this.DigitTwo;
					} else if (this.rbFoto3.Checked) {
						text2 = "3";
					} else if (this.rbFoto4.Checked) {
						text2 = "4";
					} else if (this.rbFoto5.Checked) {
						text2 = "5";
					}
					text = text + text2 + this.FieldSeparator2;
					// These twelve separators, plus the three after the fields above, give every
					// record a fixed run of mostly empty fields.
					text += this.FieldSeparator2;
					text += this.FieldSeparator2;
					text += this.FieldSeparator2;
					text += this.FieldSeparator2;
					text += this.FieldSeparator2;
					text += this.FieldSeparator2;
					text += this.FieldSeparator2;
					text += this.FieldSeparator2;
					text += this.FieldSeparator2;
					text += this.FieldSeparator2;
					text += this.FieldSeparator2;
					text += this.FieldSeparator2;
					streamWriter.Write(text);
					streamWriter.Close();
				}
			} catch (System.Exception ex) {
				System.Windows.Forms.MessageBox.Show(ex.ToString(), string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}
		
		private bool LoadSettings()
		{
			bool result = false;
			
			try {
				// With no settings file, both check boxes default to checked, no radio button is
				// changed, and the method returns true without reading anything.
				if (this.IsFileMissing(this.AppFolder + "\\\\Nastaveni\\\\Foto96.ptr")) {
					this.chkPopisky.Checked = true;
					this.chkNahled.Checked = true;
					return true;
				}
				
				using (System.IO.StreamReader streamReader = new System.IO.StreamReader(this.AppFolder + "\\\\Nastaveni\\\\Foto96.ptr")) {
					string text = "";
					string[] array = null;
					// Every non-empty line overwrites the same controls, so the last one wins. A
					// line with fewer than three fields throws, which the catch below reports.
					while (!streamReader.EndOfStream) {
						text = streamReader.ReadLine();
						if (!string.IsNullOrEmpty(text)) {
							result = true;
							array = text.Split(new char[] {
								';'
							});
							if (System.Convert.ToString(array[0]) == this.DigitOne) {
								this.chkNahled.Checked = true;
							} else {
								this.chkNahled.Checked = false;
							}
							if (System.Convert.ToString(array[1]) == this.DigitOne) {
								this.chkPopisky.Checked = true;
							} else {
								this.chkPopisky.Checked = false;
							}
							// Any value other than 1 to 5 leaves the radio selection as it was.
							if (System.Convert.ToString(array[2]) == this.DigitOne) {
								this.rbFoto1.Checked = true;
							} else if (System.Convert.ToString(array[2]) == this.DigitTwo) {
								this.rbFoto2.Checked = true;
							} else if (System.Convert.ToString(array[2]) == "3") {
								this.rbFoto3.Checked = true;
							} else if (System.Convert.ToString(array[2]) == "4") {
								this.rbFoto4.Checked = true;
							} else if (System.Convert.ToString(array[2]) == "5") {
								this.rbFoto5.Checked = true;
							}
						}
					}
					streamReader.Close();
				}
				// Any completed read returns true, even for an empty file; only an exception
				// leaves the result false.
				result = true;
			} catch (System.Exception ex) {
				System.Windows.Forms.MessageBox.Show(ex.ToString(), string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
			return result;
		}

		private void OnOkClick(object sender, System.EventArgs e)
		{
			this.SaveSettings();
			
			// The settings are already saved here, yet the caller sees Cancel as the dialog
			// result.
			base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			base.Close();
		}
		
		private void OnFormLoad(object sender, System.EventArgs e)
		{
			if (this.IsModified) {
				this.LoadPhotoPage();
			}
		}
	}
}

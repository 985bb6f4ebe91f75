/*
 * Decides whether the import form runs under a valid licence by comparing identifiers for this
 * machine with a key stored in the Eula.ptr file under AppFolder. IsLicenseValid takes a serial
 * from stored settings or, if there is none, from WMI disk and fallback queries. It then reads the
 * file and passes each qualifying line's key, together with the result of GetMachineId, to
 * MatchesLicenseKey. MatchesLicenseKey tries two character-by-character encodings of the
 * identifiers, and the second encoding must also pass IsInKeyList. A failed check also sets
 * UseFormattedCodes to true.
 */
#region Using directives

using System;
using System.IO;
using System.Windows.Forms;
using System.Management;
using Zenrilin;

#endregion

namespace Zenrilin
{
	public partial class CatalogImportForm : CollectionForm
	{
		private bool IsLicenseValid()
		{
			bool result = true;

			// Declared outside the try so that the finally block can close the file even when
			// opening or reading it throws.
			StreamReader reader = null;

			try
			{
				string serial = string.Empty;
				try
				{
					// A null setting makes the Replace call below throw, and a non-string value
					// makes this cast throw; either case lands in the catch at the outer level,
					// which repeats the hardware lookup.
					serial = (string)Texts2.StoredSettings[Texts2.SerialProperty];
					// A serial made only of spaces counts as empty, so "   " triggers the hardware
					// lookup. A non-empty serial keeps its inner spaces, so "AB 12" is used as it
					// stands.
					string trimmed = serial.Replace(" ", "");
					if (string.IsNullOrEmpty(trimmed))
					{
						serial = string.Empty;
					}

					if (string.IsNullOrEmpty(serial))
					{
						try
						{
							ManagementObjectCollection drives = Texts2.DiskSearcher.Get();
							string driveSerial = "";
							// When several drives are returned, only the last one's value is kept.
							// A missing property makes ToString throw, which ends in DefaultId.
							foreach (ManagementObject drive in drives)
							{
								driveSerial = drive[Texts2.SerialProperty].ToString();
							}
							string trimmedSerial = driveSerial.Replace(" ", "");
							if (string.IsNullOrEmpty(trimmedSerial))
							{
								driveSerial = string.Empty;
							}

							// The drive serial is used only if it is non-empty and does not
							// contain InvalidSerialMarker; otherwise the fallback query supplies
							// the value.
							if (driveSerial.IndexOf(Texts2.InvalidSerialMarker) == -1 && !string.IsNullOrEmpty(driveSerial))
							{
								serial = driveSerial;
							}
							else
							{
								try
								{
									ManagementObjectCollection boards = Texts2.FallbackSearcher.Get();
									string boardSerial = "";
									foreach (ManagementObject board in boards)
									{
										boardSerial = board[Texts2.FallbackProperty].ToString();
									}
									// If the fallback query returns no objects, the serial stays
									// an empty string.
									serial = boardSerial;
								}
								catch
								{
									// FallbackDefaultId marks a failed fallback query, and
									// DefaultId below marks a failed disk query.
									serial = Texts2.FallbackDefaultId;
								}
							}
						}
						catch
						{
							serial = Texts2.DefaultId;
						}
					}
				}
				catch
				{
					// Runs the same disk-then-fallback lookup as above, for the case where reading
					// the stored setting itself threw.
					try
					{
						ManagementObjectCollection drives = Texts2.DiskSearcher.Get();
						string driveSerial = "";
						foreach (ManagementObject drive in drives)
						{
							driveSerial = drive[Texts2.SerialProperty].ToString();
						}
						string trimmedSerial = driveSerial.Replace(" ", "");
						if (string.IsNullOrEmpty(trimmedSerial))
						{
							driveSerial = string.Empty;
						}

						if (driveSerial.IndexOf(Texts2.InvalidSerialMarker) == -1 && !string.IsNullOrEmpty(driveSerial))
						{
							serial = driveSerial;
						}
						else
						{
							try
							{
								ManagementObjectCollection boards = Texts2.FallbackSearcher.Get();
								string boardSerial = "";
								foreach (ManagementObject board in boards)
								{
									boardSerial = board[Texts2.FallbackProperty].ToString();
								}
								serial = boardSerial;
							}
							catch
							{
								serial = Texts2.FallbackDefaultId;
							}
						}
					}
					catch
					{
						serial = Texts2.DefaultId;
					}
				}

				// A missing file or folder throws here and lands in the final catch, so the result
				// is false.
				reader = new StreamReader(AppFolder + "\\Nastaveni\\Eula.ptr");
				string line = "";
				while (!reader.EndOfStream)
				{
					line = reader.ReadLine();

					// The length check keeps Substring(0, 6) in range. The rest of the line after
					// six characters is the key, so a 12-character line gives a 6-character key.
					if (!string.IsNullOrEmpty(line) && line.Length > 9 && line.Substring(0, 6) == ReportFooter)
					{
						if (!MatchesLicenseKey(serial, GetMachineId(),
							                     line.Substring(6, line.Length - 6)))
						{
							// A non-matching line sets the result to false but the loop keeps
							// going, so a later line can still match.
							UseFormattedCodes = true;
							result = false;
						}
						else
						{
							UseFormattedCodes = false;
							// Returning from inside the try still runs the finally block, so the
							// reader is closed.
							return true;
						}
					}
				}
			}
			catch
			{
				// Any exception during lookup or reading counts as an invalid licence.
				UseFormattedCodes = true;
				result = false;
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
			}

			return result;
		}

		/// <summary>
		/// Uses the same disk-then-fallback order but ignores stored settings. Unlike
		/// IsLicenseValid, a failed disk query still tries the fallback, and DefaultId is returned
		/// only when both queries throw.
		/// </summary>
		private string GetMachineId()
		{
			string machineId = string.Empty;

			try
			{
				ManagementObjectCollection drives = Texts2.DiskSearcher.Get();
				string driveSerial = "";
				foreach (ManagementObject drive in drives)
				{
					driveSerial = drive[Texts2.SerialProperty].ToString();
				}
				string trimmed = driveSerial.Replace(" ", "");
				if (string.IsNullOrEmpty(trimmed))
				{
					driveSerial = string.Empty;
				}

				if (driveSerial.IndexOf(Texts2.InvalidSerialMarker) == -1 && !string.IsNullOrEmpty(driveSerial))
				{
					machineId = driveSerial;
				}
				else
				{
					try
					{
						ManagementObjectCollection boards = Texts2.FallbackSearcher.Get();
						string boardSerial = "";
						foreach (ManagementObject board in boards)
						{
							boardSerial = board[Texts2.FallbackProperty].ToString();
						}
						machineId = boardSerial;
					}
					catch
					{
						machineId = Texts2.FallbackDefaultId;
					}
				}
			}
			catch
			{
				try
				{
					ManagementObjectCollection boards = Texts2.FallbackSearcher.Get();
					string boardSerial = "";
					foreach (ManagementObject board in boards)
					{
						boardSerial = board[Texts2.FallbackProperty].ToString();
					}
					machineId = boardSerial;
				}
				catch
				{
					machineId = Texts2.DefaultId;
				}
			}

			return machineId;
		}

		/// <summary>
		/// The two transformed-key checks come first; the encoding below only succeeds when its
		/// output equals the key and also appears in Texts2.ValidLicenceCodes.
		/// </summary>
		private bool MatchesLicenseKey(string serial, string machineId,
		                                     string licenseKey)
		{
			bool result = false;
			if (MatchesTransformedKey(serial, licenseKey))
			{
				return true;
			}

			if (MatchesTransformedKey(machineId, licenseKey))
			{
				return true;
			}

			// The third check uses only the serial, not machineId, and an empty serial skips it,
			// so the method returns false.
			if (!string.IsNullOrEmpty(serial))
			{
				string encoded = string.Empty;
				// Each character is compared by exact, case-sensitive string equality, and the
				// first matching branch wins. Characters not listed get AltTokenDefault, so any
				// input yields an encoding with one token per character.
				for (int i = 0; i < serial.Length; i++)
				{
					string ch = "";
					ch = serial.Substring(i, 1);

					if (ch == Texts2.KeyCharOne)
					{
						encoded += Texts2.AltToken1;
					}
					else if (ch == Texts2.KeyCharTwo)
					{
						encoded += ZprFormat;
					}
					else if (ch == Texts2.KeyCharThree)
					{
						encoded += Texts2.AltToken3;
					}
					else if (ch == Texts2.KeyCharFour)
					{
						encoded += Texts2.AltToken4;
					}
					else if (ch == PatternTokenFive)
					{
						encoded += PatternTokenF;
					}
					else if (ch == PatternTokenSix)
					{
						encoded += Texts2.AltToken6;
					}
					else if (ch == PatternTokenSeven)
					{
						encoded += PatternTokenA;
					}
					else if (ch == Texts2.KeyCharEight)
					{
						encoded += PatternTokenRWe;
					}
					else if (ch == Texts2.KeyCharNine)
					{
						encoded += PatternTokenDigits;
					}
					else if (ch == PatternTokenZero)
					{
						encoded += Texts2.AltToken10;
					}
					else if (ch == PatternTokenDash)
					{
						encoded += Texts2.AltToken11;
					}
					else if (ch == PatternTokenOLetter)
					{
						encoded += Texts2.AltToken12;
					}
					else if (ch == Texts2.KeyCharThirteen)
					{
						encoded += Texts2.AltToken13;
					}
					else if (ch == PatternTokenMLetter)
					{
						encoded += Texts2.AltToken14;
					}
					else if (ch == PatternTokenALetter)
					{
						encoded += PatternTokenO0tR;
					}
					else if (ch == Texts2.KeyCharSixteen)
					{
						encoded += PatternTokenO0R;
					}
					else if (ch == PatternTokenCLetter)
					{
						encoded += PatternTokenO0t;
					}
					else if (ch == Texts2.KeyCharEighteen)
					{
						encoded += Texts2.AltToken18;
					}
					else if (ch == PatternTokenFLetter)
					{
						encoded += PatternToken26tw;
					}
					else
					{
						encoded += Texts2.AltTokenDefault;
					}
				}

				// AreEqualIfEnabled is called with true here and with false in
				// MatchesTransformedKey, with the same two tokens in both calls.
				if (encoded == licenseKey && AreEqualIfEnabled(true, PatternTokenWxP,
					                   Texts2.LicenceCheckToken))
				{
					result = true;
				}

				if (result)
				{
					// Even after a match, the result is replaced by list membership, so a matching
					// key missing from ValidLicenceCodes is rejected.
					result = IsInKeyList(encoded);
				}
			}

			return result;
		}

		/// <summary>
		/// The key must equal an entry exactly; entries are not trimmed, so " X" does not match
		/// "X".
		/// </summary>
		private bool IsInKeyList(string key)
		{
			bool result = false;
			string[] keys = null;

			// ValidLicenceCodes is split on semicolons; an empty entry from a doubled or trailing semicolon
			// matches only an empty key.
			keys = Texts2.ValidLicenceCodes.Split(char.Parse(";"));
			foreach (string entry in keys)
			{
				if (key == entry)
				{
					return true;
				}
			}

			return result;
		}

		/// <summary>
		/// Encodes id with the CodeToken set, one token per character, and compares the result with
		/// licenseKey; a null or empty id returns false.
		/// </summary>
		private bool MatchesTransformedKey(string id, string licenseKey)
		{
			bool result = false;
			if (!string.IsNullOrEmpty(id))
			{
				string encoded = string.Empty;
				for (int i = 0; i < id.Length; i++)
				{
					string ch = "";
					ch = id.Substring(i, 1);

					if (ch == Texts2.KeyCharOne)
					{
						encoded += Texts2.CodeToken1;
					}
					else if (ch == Texts2.KeyCharTwo)
					{
						encoded += RArsFormat;
					}
					else if (ch == Texts2.KeyCharThree)
					{
						encoded += Texts2.CodeToken3;
					}
					else if (ch == Texts2.KeyCharFour)
					{
						encoded += Texts2.CodeToken4;
					}
					else if (ch == PatternTokenFive)
					{
						encoded += PatternTokenSgr;
					}
					else if (ch == PatternTokenSix)
					{
						encoded += Texts2.CodeToken6;
					}
					else if (ch == PatternTokenSeven)
					{
						encoded += PatternTokenCs;
					}
					else if (ch == Texts2.KeyCharEight)
					{
						encoded += PatternTokenWe21;
					}
					else if (ch == Texts2.KeyCharNine)
					{
						encoded += PatternTokenWe;
					}
					else if (ch == PatternTokenZero)
					{
						encoded += Texts2.CodeToken10;
					}
					else if (ch == PatternTokenDash)
					{
						encoded += Texts2.CodeToken11;
					}
					else if (ch == PatternTokenOLetter)
					{
						encoded += Texts2.CodeToken12;
					}
					else if (ch == Texts2.KeyCharThirteen)
					{
						encoded += Texts2.CodeToken13;
					}
					else if (ch == PatternTokenMLetter)
					{
						// This branch reuses CodeToken13, as other branches below reuse CodeToken11
						// and CodeToken10, so different input characters can give the same
						// output.
						encoded += Texts2.CodeToken13;
					}
					else if (ch == PatternTokenALetter)
					{
						encoded += PatternTokenTO0;
					}
					else if (ch == Texts2.KeyCharSixteen)
					{
						encoded += PatternTokenWetO;
					}
					else if (ch == PatternTokenCLetter)
					{
						encoded += Texts2.CodeToken11;
					}
					else if (ch == Texts2.KeyCharEighteen)
					{
						encoded += Texts2.CodeToken10;
					}
					else if (ch == PatternTokenFLetter)
					{
						encoded += PatternToken27ap;
					}
					else
					{
						encoded += Texts2.CodeTokenDefault;
					}
				}

				// The encoding must equal the whole key; a key that is only a prefix or contains
				// extra characters does not match.
				if (encoded == licenseKey && AreEqualIfEnabled(false, PatternTokenWxP,
					                             Texts2.LicenceCheckToken))
				{
					result = true;
				}
			}

			return result;
		}

		/// <summary>
		/// Designer components are released only when disposing is true, that is, on an explicit
		/// Dispose call rather than from the finalizer. The base class is called in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}
	}
}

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

			StreamReader reader = null;

			try
			{
				string serial = string.Empty;
				try
				{
					serial = (string)Messages.ConfigValues[Messages.SerialProperty];
					// A value made only of spaces counts as empty, so the hardware lookup runs
					// instead.
					string trimmed = serial.Replace(" ", "");
					if (string.IsNullOrEmpty(trimmed))
					{
						serial = string.Empty;
					}

					if (string.IsNullOrEmpty(serial))
					{
						try
						{
							ManagementObjectCollection drives = Messages.DriveSearcher.Get();
							string driveSerial = "";
							// When several objects are returned, only the last one's value is
							// kept.
							foreach (ManagementObject drive in drives)
							{
								driveSerial = drive[Messages.SerialProperty].ToString();
							}
							string trimmedSerial = driveSerial.Replace(" ", "");
							if (string.IsNullOrEmpty(trimmedSerial))
							{
								driveSerial = string.Empty;
							}

							// A drive serial is used only when it is non-blank and does not
							// contain InvalidSerialMarker; otherwise the board property is read
							// instead.
							if (driveSerial.IndexOf(Messages.InvalidSerialMarker) == -1 && !string.IsNullOrEmpty(driveSerial))
							{
								serial = driveSerial;
							}
							else
							{
								try
								{
									ManagementObjectCollection boards = Messages.FallbackSearcher.Get();
									string boardSerial = "";
									foreach (ManagementObject board in boards)
									{
										boardSerial = board[Messages.FallbackProperty].ToString();
									}
									serial = boardSerial;
								}
								catch
								{
									serial = Messages.FallbackDefaultId;
								}
							}
						}
						catch
						{
							serial = Messages.DefaultId;
						}
					}
				}
				catch
				{
					// Any failure reading the configured serial falls back to the same hardware
					// lookup as an empty setting.
					try
					{
						ManagementObjectCollection drives = Messages.DriveSearcher.Get();
						string driveSerial = "";
						foreach (ManagementObject drive in drives)
						{
							driveSerial = drive[Messages.SerialProperty].ToString();
						}
						string trimmedSerial = driveSerial.Replace(" ", "");
						if (string.IsNullOrEmpty(trimmedSerial))
						{
							driveSerial = string.Empty;
						}

						if (driveSerial.IndexOf(Messages.InvalidSerialMarker) == -1 && !string.IsNullOrEmpty(driveSerial))
						{
							serial = driveSerial;
						}
						else
						{
							try
							{
								ManagementObjectCollection boards = Messages.FallbackSearcher.Get();
								string boardSerial = "";
								foreach (ManagementObject board in boards)
								{
									boardSerial = board[Messages.FallbackProperty].ToString();
								}
								serial = boardSerial;
							}
							catch
							{
								serial = Messages.FallbackDefaultId;
							}
						}
					}
					catch
					{
						serial = Messages.DefaultId;
					}
				}

				reader = new StreamReader(basePath + "\\Nastaveni\\Eula.ptr");
				string line = "";
				while (!reader.EndOfStream)
				{
					line = reader.ReadLine();

					// Only lines longer than nine characters whose first six characters equal
					// ReportFooter count as license lines; the key is everything after those six
					// characters.
					if (!string.IsNullOrEmpty(line) && line.Length > 9 && line.Substring(0, 6) == ReportFooter)
					{
						// The serial from settings or the system and the drive-or-board id from
						// GetMachineId are both tried against the same key.
						if (!MatchesLicenseKey(serial, GetMachineId(),
							                     line.Substring(6, line.Length - 6)))
						{
							UseFormattedCodes = true;
							result = false;
						}
						else
						{
							UseFormattedCodes = false;
							// The first matching line ends the search and skips any later lines,
							// while a mismatch leaves result false but keeps reading, so any
							// single valid line licenses the machine.
							return true;
						}
					}
				}
			}
			catch
			{
				// Any failure, including a missing Eula.ptr, marks the license invalid and turns
				// formatted codes on.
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

			// With no license lines in the file, result stays true and UseFormattedCodes is left
			// unchanged.
			return result;
		}

		/// <summary>
		/// Returns the drive serial, or the board value when the drive serial is blank, marked
		/// invalid or cannot be read; each failed board read gives its own default id.
		/// </summary>
		private string GetMachineId()
		{
			string machineId = string.Empty;

			try
			{
				ManagementObjectCollection drives = Messages.DriveSearcher.Get();
				string driveSerial = "";
				foreach (ManagementObject drive in drives)
				{
					driveSerial = drive[Messages.SerialProperty].ToString();
				}
				string trimmed = driveSerial.Replace(" ", "");
				if (string.IsNullOrEmpty(trimmed))
				{
					driveSerial = string.Empty;
				}

				if (driveSerial.IndexOf(Messages.InvalidSerialMarker) == -1 && !string.IsNullOrEmpty(driveSerial))
				{
					machineId = driveSerial;
				}
				else
				{
					try
					{
						ManagementObjectCollection boards = Messages.FallbackSearcher.Get();
						string boardSerial = "";
						foreach (ManagementObject board in boards)
						{
							boardSerial = board[Messages.FallbackProperty].ToString();
						}
						machineId = boardSerial;
					}
					catch
					{
						machineId = Messages.FallbackDefaultId;
					}
				}
			}
			catch
			{
				try
				{
					ManagementObjectCollection boards = Messages.FallbackSearcher.Get();
					string boardSerial = "";
					foreach (ManagementObject board in boards)
					{
						boardSerial = board[Messages.FallbackProperty].ToString();
					}
					machineId = boardSerial;
				}
				catch
				{
					machineId = Messages.DefaultId;
				}
			}

			return machineId;
		}

		/// <summary>
		/// The two transformed-key checks come first; the encoding below only succeeds when its
		/// output equals the key and also appears in Messages.KeyList.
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

			// Each character of the serial is replaced by a mapped token, with one shared token
			// for characters not listed, so the key compared has no fixed length per character.
			if (!string.IsNullOrEmpty(serial))
			{
				string encoded = string.Empty;
				for (int i = 0; i < serial.Length; i++)
				{
					string ch = "";
					ch = serial.Substring(i, 1);

					if (ch == Messages.InputToken1)
					{
						encoded += Messages.OutputToken1;
					}
					else if (ch == Messages.InputToken2)
					{
						encoded += ZprFormat;
					}
					else if (ch == Messages.InputToken3)
					{
						encoded += Messages.OutputToken3;
					}
					else if (ch == Messages.InputToken4)
					{
						encoded += Messages.OutputToken4;
					}
					else if (ch == PatternTokenFive)
					{
						encoded += PatternTokenF;
					}
					else if (ch == PatternTokenSix)
					{
						encoded += Messages.OutputToken6;
					}
					else if (ch == PatternTokenSeven)
					{
						encoded += PatternTokenA;
					}
					else if (ch == Messages.InputToken8)
					{
						encoded += PatternTokenRWe;
					}
					else if (ch == Messages.InputToken9)
					{
						encoded += PatternTokenDigits;
					}
					else if (ch == PatternTokenZero)
					{
						encoded += Messages.OutputTokenZero;
					}
					else if (ch == PatternTokenDash)
					{
						encoded += Messages.OutputTokenDash;
					}
					else if (ch == PatternTokenOLetter)
					{
						encoded += Messages.OutputTokenO;
					}
					else if (ch == Messages.InputTokenB)
					{
						encoded += Messages.OutputTokenB;
					}
					else if (ch == PatternTokenMLetter)
					{
						encoded += Messages.OutputTokenM;
					}
					else if (ch == PatternTokenALetter)
					{
						encoded += PatternTokenO0tR;
					}
					else if (ch == Messages.InputTokenD)
					{
						encoded += PatternTokenO0R;
					}
					else if (ch == PatternTokenCLetter)
					{
						encoded += PatternTokenO0t;
					}
					else if (ch == Messages.InputTokenE)
					{
						encoded += Messages.OutputTokenE;
					}
					else if (ch == PatternTokenFLetter)
					{
						encoded += PatternToken26tw;
					}
					else
					{
						encoded += Messages.OutputTokenOther;
					}
				}

				// The pattern check is called with true here and with false in
				// MatchesTransformedKey.
				if (encoded == licenseKey && AreEqualIfEnabled(true, PatternTokenWxP,
					                   Messages.ExpectedPattern))
				{
					result = true;
				}

				if (result)
				{
					// Only a key that already matched is looked up in the list.
					result = IsInKeyList(encoded);
				}
			}

			return result;
		}

		private bool IsInKeyList(string key)
		{
			bool result = false;
			string[] keys = null;

			// KeyList is split on semicolons; an empty entry from a doubled or trailing semicolon
			// matches only an empty key.
			keys = Messages.KeyList.Split(char.Parse(";"));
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
		/// Encodes the id with the alternate token table and compares the result with the key; an
		/// empty or null id never matches.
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

					if (ch == Messages.InputToken1)
					{
						encoded += Messages.AltToken1;
					}
					else if (ch == Messages.InputToken2)
					{
						encoded += RArsFormat;
					}
					else if (ch == Messages.InputToken3)
					{
						encoded += Messages.AltToken3;
					}
					else if (ch == Messages.InputToken4)
					{
						encoded += Messages.AltToken4;
					}
					else if (ch == PatternTokenFive)
					{
						encoded += PatternTokenSgr;
					}
					else if (ch == PatternTokenSix)
					{
						encoded += Messages.AltToken6;
					}
					else if (ch == PatternTokenSeven)
					{
						encoded += PatternTokenCs;
					}
					else if (ch == Messages.InputToken8)
					{
						encoded += PatternTokenWe21;
					}
					else if (ch == Messages.InputToken9)
					{
						encoded += PatternTokenWe;
					}
					else if (ch == PatternTokenZero)
					{
						encoded += Messages.AltTokenZero;
					}
					else if (ch == PatternTokenDash)
					{
						encoded += Messages.AltTokenDash;
					}
					else if (ch == PatternTokenOLetter)
					{
						encoded += Messages.AltTokenO;
					}
					else if (ch == Messages.InputTokenB)
					{
						encoded += Messages.AltTokenB;
					}
					else if (ch == PatternTokenMLetter)
					{
						// This branch reuses AltTokenB, as other branches below reuse AltTokenDash
						// and AltTokenZero, so different input characters can give the same
						// output.
						encoded += Messages.AltTokenB;
					}
					else if (ch == PatternTokenALetter)
					{
						encoded += PatternTokenTO0;
					}
					else if (ch == Messages.InputTokenD)
					{
						encoded += PatternTokenWetO;
					}
					else if (ch == PatternTokenCLetter)
					{
						encoded += Messages.AltTokenDash;
					}
					else if (ch == Messages.InputTokenE)
					{
						encoded += Messages.AltTokenZero;
					}
					else if (ch == PatternTokenFLetter)
					{
						encoded += PatternToken27ap;
					}
					else
					{
						encoded += Messages.AltTokenOther;
					}
				}

				if (encoded == licenseKey && AreEqualIfEnabled(false, PatternTokenWxP,
					                             Messages.ExpectedPattern))
				{
					result = true;
				}
			}

			return result;
		}

		protected override void Dispose(bool disposing)
		{
			// The designer components are disposed only on an explicit dispose, before the base
			// form releases its own resources.
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}
	}
}

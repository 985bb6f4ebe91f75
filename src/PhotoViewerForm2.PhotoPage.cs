/*
 * Fills one page of up to 96 photo slots from PhotoList, starting at the 1-based position
 * currentLevel. For each item from that position on, LoadPhotoPage scans the item's .ptr catalog
 * file for lines whose fifth field equals the item number. Each matching line takes the next free
 * slot, which gets a caption from the line's eighth field and the image variant chosen by the
 * radio buttons. PhotoBoxes, PhotoGroups and PhotoPlaceholders return parallel arrays with a null
 * at index 0, so one slot number from 1 to 96 addresses a picture, its group and its placeholder
 * together. RecordLines records which slots are taken.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Zenrilin
{
	public partial class PhotoViewerForm2 : CollectionForm
	{
		/// <summary>
		/// Slot occupancy is read from RecordLines, so entries for slots to be filled must be empty
		/// when the loop reaches them; a slot holding any text is skipped.
		/// </summary>
		private void LoadPhotoPage()
		{
			ApplyLocalization(true);
			InitializePhotoMap();
			PictureBox[] pictures = PhotoBoxes();
			Control[] groups = PhotoGroups();
			Control[] placeholders = PhotoPlaceholders();
			// e counts items from 1, so with currentLevel 97 the first 96 items are skipped and
			// item 97 is the first one processed.
			int e = 0;
			foreach (CatalogItem item in PhotoList)
			{
				e++;
				bool flag = e >= currentLevel;
				if (flag)
				{
					// The catalog file name joins the item's FileName, CatalogName and ChapterName
					// with no separator, then adds the .ptr extension.
					StreamReader reader = new StreamReader(AppFolder + "\\Katalogy\\" + item.FileName + item.CatalogName + item.ChapterName + ".ptr");
					string text = "";
					while (!reader.EndOfStream)
					{
						text = reader.ReadLine();
						string[] array = null;
						array = text.Split(new char[]
						{
							';'
						});
						// Every line read must have at least five fields with an integer in the
						// fifth, or the index or Convert.ToInt32 throws.
						bool flag2 = Convert.ToInt32(array[4]) == item.ItemNumber;
						if (flag2)
						{
							// The letter selects the image variant: a by default, b to e for
							// rbFoto2 to rbFoto5, with the first checked button in that order
							// winning.
							string text2 = "a";
							bool @checked = rbFoto2.Checked;
							if (@checked)
							{
								text2 = "b";
							}
							else
							{
								bool checked2 = rbFoto3.Checked;
								if (checked2)
								{
									text2 = "c";
								}
								else
								{
									bool checked3 = rbFoto4.Checked;
									if (checked3)
									{
										text2 = "d";
									}
									else
									{
										bool checked4 = rbFoto5.Checked;
										if (checked4)
										{
											text2 = "e";
										}
									}
								}
							}
							// Each matching line fills only the lowest-numbered free slot; once
							// all 96 are taken, further matches place nothing.
							for (int slot = 1; slot <= 96; slot++)
							{
								bool free = string.IsNullOrEmpty(RecordLines[slot]);
								if (free)
								{
									// Field 7 is the caption text. SemicolonMarker stands in for
									// semicolons inside it, since a raw ';' would split the line;
									// the restored text is passed to TruncateText with
									// maxSelections.
									groups[slot].Text = TruncateText(Convert.ToString(array[7]).Replace(SemicolonMarker, ";"), maxSelections);
									// The image path is the Obrazky folder plus the same joined
									// names, an underscore, the item number and the variant
									// letter, so item 12 with rbFoto3 checked ends in _12c.
									// LoadImageByExtension receives this path without an
									// extension.
									RecordLines[slot] = LoadImageByExtension(pictures[slot], AppFolder + "\\Obrazky\\" + item.FileName + item.CatalogName + item.ChapterName + "_" + item.ItemNumber.ToString() + text2, false);
									bool missing = string.IsNullOrEmpty(RecordLines[slot]);
									if (missing)
									{
										// "x" marks the slot as taken even though no image loaded,
										// so the next match moves on and this slot's placeholder
										// stays as it was.
										RecordLines[slot] = "x";
									}
									else
									{
										pictures[slot].Visible = true;
										placeholders[slot].Visible = false;
									}
									break;
								}
							}
						}
					}
					reader.Close();
				}
			}
			// With currentLevel 97 and 250 items, 97+95=192 < 250 gives 97, 192, 250. With 150
			// items the end is capped, giving 97, 150, 150.
			bool flag225 = currentLevel + 95 < PhotoList.Count;
			if (flag225)
			{
				ItemLabel.Text = string.Format(Texts2.ItemRangeFormat, new object[]
				{
					currentLevel,
					currentLevel + 95,
					PhotoList.Count
				});
			}
			else
			{
				ItemLabel.Text = string.Format(Texts2.ItemRangeFormat, new object[]
				{
					currentLevel,
					PhotoList.Count,
					PhotoList.Count
				});
			}
		}

		/// <summary>
		/// Index 0 is null so that array indexes match the slot numbers 1 to 96 and the trailing
		/// numbers in the control names.
		/// </summary>
		private PictureBox[] PhotoBoxes()
		{
			return new PictureBox[]
			{
				null,
				obrazek1, obrazek2, obrazek3, obrazek4, obrazek5, obrazek6, obrazek7, obrazek8,
				obrazek9, obrazek10, obrazek11, obrazek12, obrazek13, obrazek14, obrazek15, obrazek16,
				obrazek17, obrazek18, obrazek19, obrazek20, obrazek21, obrazek22, obrazek23, obrazek24,
				obrazek25, obrazek26, obrazek27, obrazek28, obrazek29, obrazek30, obrazek31, obrazek32,
				obrazek33, obrazek34, obrazek35, obrazek36, obrazek37, obrazek38, obrazek39, obrazek40,
				obrazek41, obrazek42, obrazek43, obrazek44, obrazek45, obrazek46, obrazek47, obrazek48,
				obrazek49, obrazek50, obrazek51, obrazek52, obrazek53, obrazek54, obrazek55, obrazek56,
				obrazek57, obrazek58, obrazek59, obrazek60, obrazek61, obrazek62, obrazek63, obrazek64,
				obrazek65, obrazek66, obrazek67, obrazek68, obrazek69, obrazek70, obrazek71, obrazek72,
				obrazek73, obrazek74, obrazek75, obrazek76, obrazek77, obrazek78, obrazek79, obrazek80,
				obrazek81, obrazek82, obrazek83, obrazek84, obrazek85, obrazek86, obrazek87, obrazek88,
				obrazek89, obrazek90, obrazek91, obrazek92, obrazek93, obrazek94, obrazek95, obrazek96
			};
		}

		private Control[] PhotoGroups()
		{
			return new Control[]
			{
				null,
				gbFotografie1, gbFotografie2, gbFotografie3, gbFotografie4, gbFotografie5, gbFotografie6, gbFotografie7, gbFotografie8,
				gbFotografie9, gbFotografie10, gbFotografie11, gbFotografie12, gbFotografie13, gbFotografie14, gbFotografie15, gbFotografie16,
				gbFotografie17, gbFotografie18, gbFotografie19, gbFotografie20, gbFotografie21, gbFotografie22, gbFotografie23, gbFotografie24,
				gbFotografie25, gbFotografie26, gbFotografie27, gbFotografie28, gbFotografie29, gbFotografie30, gbFotografie31, gbFotografie32,
				gbFotografie33, gbFotografie34, gbFotografie35, gbFotografie36, gbFotografie37, gbFotografie38, gbFotografie39, gbFotografie40,
				gbFotografie41, gbFotografie42, gbFotografie43, gbFotografie44, gbFotografie45, gbFotografie46, gbFotografie47, gbFotografie48,
				gbFotografie49, gbFotografie50, gbFotografie51, gbFotografie52, gbFotografie53, gbFotografie54, gbFotografie55, gbFotografie56,
				gbFotografie57, gbFotografie58, gbFotografie59, gbFotografie60, gbFotografie61, gbFotografie62, gbFotografie63, gbFotografie64,
				gbFotografie65, gbFotografie66, gbFotografie67, gbFotografie68, gbFotografie69, gbFotografie70, gbFotografie71, gbFotografie72,
				gbFotografie73, gbFotografie74, gbFotografie75, gbFotografie76, gbFotografie77, gbFotografie78, gbFotografie79, gbFotografie80,
				gbFotografie81, gbFotografie82, gbFotografie83, gbFotografie84, gbFotografie85, gbFotografie86, gbFotografie87, gbFotografie88,
				gbFotografie89, gbFotografie90, gbFotografie91, gbFotografie92, gbFotografie93, gbFotografie94, gbFotografie95, gbFotografie96
			};
		}

		private Control[] PhotoPlaceholders()
		{
			return new Control[]
			{
				null,
				Photo1, Photo2, Photo3, Photo4, Photo5, Photo6, Photo7, Photo8,
				Photo9, Photo10, Photo11, Photo12, Photo13, Photo14, Photo15, Photo16,
				Photo17, Photo18, Photo19, Photo20, Photo21, Photo22, Photo23, Photo24,
				Photo25, Photo26, Photo27, Photo28, Photo29, Photo30, Photo31, Photo32,
				Photo33, Photo34, Photo35, Photo36, Photo37, Photo38, Photo39, Photo40,
				Photo41, Photo42, Photo43, Photo44, Photo45, Photo46, Photo47, Photo48,
				Photo49, Photo50, Photo51, Photo52, Photo53, Photo54, Photo55, Photo56,
				Photo57, Photo58, Photo59, Photo60, Photo61, Photo62, Photo63, Photo64,
				Photo65, Photo66, Photo67, Photo68, Photo69, Photo70, Photo71, Photo72,
				Photo73, Photo74, Photo75, Photo76, Photo77, Photo78, Photo79, Photo80,
				Photo81, Photo82, Photo83, Photo84, Photo85, Photo86, Photo87, Photo88,
				Photo89, Photo90, Photo91, Photo92, Photo93, Photo94, Photo95, Photo96
			};
		}
	}
}

/*
 * Edits one recipe stored as a single field-separated line in AppFolder\Katalogy\<ItemCode>.ptr,
 * where ItemCode is Manufacturer+Series+Variant2 and field 4 holds the record id kept in PageSize
 * (0 means not yet saved). The notes, ingredients and procedure go to separate per-record files,
 * and two pictures go under Obrazky with their paths kept in RecordLines[1] and RecordLines[2].
 * Recept_Load builds the title and menus, then calls LoadRecipe for an existing id. SaveRecipe
 * either rewrites the catalog through a Temp copy or appends a new line with the next id. Edits to
 * the ingredients or the multiplier restart timerNasobek, whose tick runs RecalculateIngredients.
 * Saving with UseFormattedCodes off first needs CheckLicense to succeed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Management;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;

namespace Zenrilin
{
	public partial class RecipeForm : CollectionForm
	{
		/// <summary>
		/// Set to true only in SaveRecipe's catch. Callers that act on the outcome (save-and-close,
		/// move) reset it to false before calling SaveRecipe and test it afterwards.
		/// </summary>
		private bool saveFailed;
		/// <summary>
		/// Width that ResizeFields passes for txtTypProTisk; it equals that box's designer width.
		/// </summary>
		const int WideFieldWidth = 122;
		/// <summary>
		/// Width that ResizeFields passes for txtEvidCislo; it equals that box's designer width.
		/// </summary>
		const int NarrowFieldWidth = 91;
		
		/// <summary>
		/// Copies every argument into base-class members before the controls exist. Recept_Load and
		/// the handlers read them later, so they must be set before the form is shown. recipeId
		/// goes into PageSize, unlicensed into UseFormattedCodes, altEvidLabel into ShowImages
		/// (which picks the registration-number label text), and allowTextDrop into IsExporting
		/// (which lets DropPicture accept dropped text).
		/// </summary>
		public RecipeForm(
		                             string dataFolder,
                                     int recipeId,
                                     LocalizedTexts texts,
                                     string ownerCode,
                                     string namePartOne,
                                     string namePartTwo,
                                     string namePartThree,
                                     Color primaryColor,
                                     Color secondaryColor,
                                     Color accentColor,
                                     bool unlicensed,
                                     bool altEvidLabel,
                                     bool allowTextDrop)
		{
			AppFolder = dataFolder;
        	PageSize = recipeId;
			Texts2 = new LocalizedTexts();
			Texts2 = texts;
			ItemKey = ownerCode;
			Manufacturer = namePartOne;
			Series = namePartTwo;
			Variant2 = namePartThree;
			BackgroundColor = primaryColor;
			ButtonColor = secondaryColor;
			TextBoxColor = accentColor;
			UseFormattedCodes = unlicensed;
			ShowImages = altEvidLabel;
		    IsExporting = allowTextDrop;

			// Creates the controls. The handlers attached below refer to them, so this call must
			// come first.
			InitializeComponent();

			// Double-clicking slot 1, whether on the image or on the empty placeholder, opens the
			// stored file if there is one and otherwise shows a file dialog. The returned path
			// becomes RecordLines[1]. The "a." suffix gives stored names such as ItemCode_5a.jpg
			// for record 5.
			obrazek1.DoubleClick += (s, ev) =>
			{
				RecordLines[1] = SelectPicture(obrazek1, obrazekPrazdny1, "a.", true);
			};
			obrazekPrazdny1.DoubleClick += (s, ev) =>
			{
				RecordLines[1] = SelectPicture(obrazek1, obrazekPrazdny1, "a.", true);
			};
			
			// Same as slot 1, for slot 2, using RecordLines[2] and the "b." suffix, for example
			// ItemCode_5b.png.
			obrazek2.DoubleClick += (s, ev) =>
			{
				RecordLines[2] = SelectPicture(obrazek2, obrazekPrazdny2, "b.", true);
			};
			obrazekPrazdny2.DoubleClick += (s, ev) =>
			{
				RecordLines[2] = SelectPicture(obrazek2, obrazekPrazdny2, "b.", true);
			};
			
			// Při změně textu v polích se aktualizuje jejich tooltip
			txtNazev.TextChanged += (s, ev) =>
			{
				UpdateTextBoxTooltip(txtNazev);
			};
			txtStat.TextChanged += (s, ev) =>
			{
				UpdateTextBoxTooltip(txtStat);
			};
			txtJoulu.TextChanged += (s, ev) =>
			{
				UpdateTextBoxTooltip(txtJoulu);
			};
			txtKalorii.TextChanged += (s, ev) =>
			{
				UpdateTextBoxTooltip(txtKalorii);
			};
			txtPocetPorci.TextChanged += (s, ev) =>
			{
				UpdateTextBoxTooltip(txtPocetPorci);
			};
			txtAutor.TextChanged += (s, ev) =>
			{
				UpdateTextBoxTooltip(txtAutor);
			};
			txtLiteratura.TextChanged += (s, ev) =>
			{
				UpdateTextBoxTooltip(txtLiteratura);
			};
			txtUchovavat.TextChanged += (s, ev) =>
			{
				UpdateTextBoxTooltip(txtUchovavat);
			};
			txtZmrazit.TextChanged += (s, ev) =>
			{
				UpdateTextBoxTooltip(txtZmrazit);
			};
			txtTypProTisk.TextChanged += (s, ev) =>
			{
				UpdateTextBoxTooltip(txtTypProTisk);
			};
			txtHodin.TextChanged += (s, ev) =>
			{
				UpdateTextBoxTooltip(txtHodin);
			};
			txtMinut.TextChanged += (s, ev) =>
			{
				UpdateTextBoxTooltip(txtMinut);
			};
			txtIngredienceKrat.TextChanged += (s, ev) =>
			{
				UpdateTextBoxTooltip(txtIngredienceKrat);
			};
			txtIngredienceDeleno.TextChanged += (s, ev) =>
			{
				UpdateTextBoxTooltip(txtIngredienceDeleno);
			};
			txtEvidCislo.TextChanged += (s, ev) =>
			{
				UpdateTextBoxTooltip(txtEvidCislo);
			};
			txtZiskanoKde.TextChanged += (s, ev) =>
			{
				UpdateTextBoxTooltip(txtZiskanoKde);
			};
			// The two price boxes get a tooltip with a fixed localized label through
			// SetLabeledTooltip instead of the plain UpdateTextBoxTooltip used for the other
			// fields.
			txtCenaJednePorce.TextChanged += (s, ev) =>
			{
				SetLabeledTooltip(txtCenaJednePorce, Texts2.PricePerServingTip);		
			};
			txtCenaVsechPorci.TextChanged += (s, ev) =>
			{
				SetLabeledTooltip(txtCenaVsechPorci, Texts2.PriceAllServingsTip);		
			};
		}


		/// <summary>
		/// Clears the Closed and Deleted boxes and turns the copy and save buttons back on. It
		/// changes only the form; the catalog line keeps its flags until the next save writes the
		/// cleared state.
		/// </summary>
		void UnlockItem_Click(object sender, EventArgs e)
		{
			chkSmazano.Enabled = true;
			chkSmazano.Checked = false;
			chkUzavreno.Enabled = true;
			chkUzavreno.Checked = false;
			butKopirovat.Enabled = true;
			butUlozit.Enabled = true;
			butUlozitAZavrit.Enabled = true;
		}
		

		/// <summary>
		/// Both picture menus are attached to the image box and to its placeholder, so a slot can
		/// be filled, cleared or opened whether or not a picture is showing. Remove stores what
		/// ClearPicture returns, and Open passes the stored path to OpenFile. Must run after
		/// ApplyTexts and the license prefix, because the item texts come from Texts2 and some
		/// menus depend on UseFormattedCodes.
		/// </summary>
		void CreateContextMenus()
		{	// Kontextove menu pro tlačítka
			ContextMenuStrip buttonsMenu = new ContextMenuStrip();
			
			ToolStripMenuItem unlockItem = new ToolStripMenuItem(Texts2.RefreshItems);
			unlockItem.Image = smallImageList.Images[34];
			unlockItem.Click += new EventHandler(UnlockItem_Click);
			
			buttonsMenu.Items.Add(unlockItem);
			
			gbButtny.ContextMenuStrip = buttonsMenu;
			
			// Kontextove menu obrázků
			ContextMenuStrip pictureMenu1 = new ContextMenuStrip();
			ToolStripMenuItem di1;
			ToolStripMenuItem di2;
			ToolStripMenuItem di3;

			di1 = new ToolStripMenuItem(Texts2.InsertImage);
			di2 = new ToolStripMenuItem(Texts2.RemoveImage);
			di3 = new ToolStripMenuItem(Texts2.OpenImage);

			di1.Image = smallImageList.Images[53];
			di2.Image = smallImageList.Images[19];
			di3.Image = smallImageList.Images[54];

			di1.Click += new EventHandler(ChoosePicture1_Click);

			di2.Click += (s, ev) =>
			{
				RecordLines[1] = ClearPicture(obrazek1, obrazekPrazdny1, RecordLines[1]);
			};

			di3.Click += (s, ev) =>
			{
				OpenFile(RecordLines[1]);
			};

			pictureMenu1.Items.Add(di1);
			pictureMenu1.Items.Add(di2);
			pictureMenu1.Items.Add(di3);

			obrazek1.ContextMenuStrip = pictureMenu1;
			obrazekPrazdny1.ContextMenuStrip = pictureMenu1;

			ContextMenuStrip dh1 = new ContextMenuStrip();

			ToolStripMenuItem di4;
			ToolStripMenuItem di5;
			ToolStripMenuItem di6;

			di4 = new ToolStripMenuItem(Texts2.InsertImage);
			di5 = new ToolStripMenuItem(Texts2.RemoveImage);
			di6 = new ToolStripMenuItem(Texts2.OpenImage);

			di4.Image = smallImageList.Images[53];
			di5.Image = smallImageList.Images[19];
			di6.Image = smallImageList.Images[54];

			di4.Click += new EventHandler(ChoosePicture2_Click);

			di5.Click += (s, ev) =>
			{
				RecordLines[2] = ClearPicture(obrazek2, obrazekPrazdny2, RecordLines[2]);
			};

			di6.Click += (s, ev) =>
			{
				OpenFile(RecordLines[2]);
			};

			dh1.Items.Add(di4);
			dh1.Items.Add(di5);
			dh1.Items.Add(di6);

			obrazek2.ContextMenuStrip = dh1;
			obrazekPrazdny2.ContextMenuStrip = dh1;
		
			// The number passed with each field equals the catalog field index that LoadRecipe
			// reads it from, for example txtNazev 7, txtStat 9, txtEvidCislo 35 and txtZiskanoKde
			// 46. Fields without an index get only copy and paste.
			AddFullContextMenu(txtNazev, 7, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtStat, 9, Texts2, UseFormattedCodes);
			AddCopyPasteContextMenu(txtKalorii, Texts2.CopyText, Texts2.PasteText);
			AddCopyPasteContextMenu(txtJoulu, Texts2.CopyText, Texts2.PasteText);
			AddFullContextMenu(txtPocetPorci, 13, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtAutor, 15, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtLiteratura, 16, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtUchovavat, 17, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtZmrazit, 18, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtTypProTisk, 19, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtHodin, 23, Texts2, UseFormattedCodes);
			AddFullContextMenu(txtMinut, 24, Texts2, UseFormattedCodes);
			AddCopyPasteContextMenu(txtIngredienceKrat, Texts2.CopyText, Texts2.PasteText);
			AddCopyPasteContextMenu(txtIngredienceDeleno, Texts2.CopyText, Texts2.PasteText);
			AddFullContextMenu(txtEvidCislo, 35, Texts2, UseFormattedCodes);
			AddCopyPasteContextMenu(txtPoznamkaDetail, Texts2.CopyText, Texts2.PasteText);	
			AddCopyPasteContextMenu(txtIngredience, Texts2.CopyText, Texts2.PasteText);
			AddCopyPasteContextMenu(txtIngredienceNasobek, Texts2.CopyText, Texts2.PasteText);		
			AddCopyPasteContextMenu(txtPostup, Texts2.CopyText, Texts2.PasteText);
			AddFullContextMenu(txtZiskanoKde, 46, Texts2, UseFormattedCodes);
			AddCopyPasteContextMenu(txtCenaJednePorce, Texts2.CopyText, Texts2.PasteText);
			AddCopyPasteContextMenu(txtCenaVsechPorci, Texts2.CopyText, Texts2.PasteText);          		
		}
		
		
		
		/// <summary>
		/// The order of the steps matters. PadRecordLines runs before anything indexes
		/// RecordLines[1] or [2]. BuildLicenseKeyPrefix fills ReportFooter, which CheckLicense uses
		/// when the first save happens. ApplyTexts sets Text to the localized title, which
		/// BaseTitle then captures before the catalog suffix is appended.
		/// </summary>
		void Recept_Load(object sender, EventArgs e)
		{
			
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

			ApplyColorTheme();


			PadRecordLines();
			if(UseFormattedCodes)
			{
				// With UseFormattedCodes set, the print button is hidden; otherwise it gets an
				// icon from the image list.
				butTisk.Visible = false;
			}
			else
			{
				butTisk.Image = smallImageList.Images[27];
			}

			ToolTips.SetToolTip(butTisk,Texts2.Print); 
		
			// Checking rbKrat fires rbKrat_CheckedChanged, which enables the multiplier box,
			// disables the divisor box and starts a recalculation. These are defaults for a new
			// recipe; LoadRecipe overrides them from the record.
			rbKrat.Checked = true;
			chkPrepocitat.Checked = true;
			BuildLicenseKeyPrefix();
			
			ApplyTexts();
			
			BaseTitle = Text; 
			
			// The picker shows today's date but starts unchecked, so SaveRecipe writes empty year,
			// month and day unless the user ticks it.
			dateZiskanoKdy.Value = System.DateTime.Now;
			dateZiskanoKdy.Checked = false;

			// With parts "X", "Y" and "Z" this gives the title suffix " - X - Y - Z" and ItemCode
			// "XYZ", which names the catalog file Katalogy\XYZ.ptr and prefixes every picture and
			// text file of the record.
			BaseCatalogNumber = " - " + Manufacturer + " - " + Series + " - " + Variant2;
			Text = Text + BaseCatalogNumber;
			ItemCode=Manufacturer+Series+Variant2;
			CreateContextMenus();
			
			if(PageSize>0)
			{
				// Načte data receptu
				LoadRecipe();
			}
			else
			{
				// For a new recipe only the catalog's existence is recorded. SaveRecipe reads
				// IsReadOnly to choose id 1 when the file is missing and the next free number
				// otherwise.
				IsReadOnly = IsFileMissing(AppFolder+"\\Katalogy\\"+ItemCode+".ptr");  		       		       
			}

			ResizeFields();
			ConfigureToolTipTimings();
			// Set only at the end of loading. The joule/calorie handlers and the note and
			// procedure editor handlers do nothing while this flag is false.
			IsModified = true;
			System.Windows.Forms.Cursor.Current = Cursors.Default;
		}
		
		//**********************************************************************************************
		void ResizeFields()
		{		
			// Nastaví rozměry polí po změně formátu
			int nameWidth = gbZakladniInfo.Size.Width - 598;  // 273 rozdíl mezi začátkem a textboxem + 20 sirka scrollbaru + 15 padding + 290 nazev
			// The name width follows the group box. With the designer width 897, 897 − 598 = 299,
			// which is txtNazev's designer width. Each of the three fields uses its own error
			// provider.
			ShowTextBoxError(txtNazev, Texts2.RecommendedItem, TextErrorProvider,nameWidth, null);	
			ShowTextBoxError(txtTypProTisk, Texts2.RecommendedItem, DateErrorProvider,WideFieldWidth, null);
			ShowTextBoxError(txtEvidCislo, Texts2.RecommendedItem, ComboErrorProvider,NarrowFieldWidth, null);
		}
		
		/// <summary>
		/// Wired in the designer to txtNazev, txtTypProTisk and txtEvidCislo, so every text change
		/// re-applies the widths.
		/// </summary>
		void ResizeField_TextChanged(object sender, EventArgs e)
		{
			// Při změně textu se musí změnit rozměry polí
			ResizeFields();
		}
		
		void BuildLicenseKeyPrefix()
		{
			// CheckLicense accepts an Eula.ptr line only when the line's first six characters
			// equal this whole string.
			ReportFooter = NominalCode + UnitCode + MintCode + BrandCode + Texts2.KeyPrefixPart + RarityCode;
		}
		
		
		/// <summary>
		/// Counts lines in every catalog except Zenrilin.ptr. Empty lines are counted too. The
		/// trial limit in copy and move compares against this number.
		/// </summary>
		int CountCatalogRecords()
		{
			// Počet záznamů ve všech katalozích kromě hlavního
			int recordCount = 0;
			// The Katalogy folder must exist, because GetFiles throws on a missing folder. Only
			// *.ptr files are read, and each file's lines are counted one ReadLine at a time.
			DirectoryInfo catalogFolder = new DirectoryInfo(AppFolder+"\\Katalogy\\");
			foreach (FileInfo catalogFile in catalogFolder.GetFiles("*.ptr"))
			{
				string fileName = catalogFile.Name;
				if (fileName!="Zenrilin.ptr")
				{
					StreamReader reader = new StreamReader(AppFolder+"\\Katalogy\\"+fileName);
					while (!reader.EndOfStream)
					{
						reader.ReadLine();
						recordCount = recordCount +1;
					}
					reader.Close();
				}
				
			}

			return recordCount;
		}
		
		
		/// <summary>
		/// Rebuilds a rating or difficulty label from its stored form. The symbol is removed and
		/// the rest is read as a count, so "☻7" gives seven ☻. An empty remainder (a bare symbol or
		/// an empty field) gives 10. A count of zero or less gives an empty string. Text that is
		/// not a number makes Convert throw; the error is shown and the string built so far (empty)
		/// is returned. SaveRecipe writes the same symbol-plus-length form, so the value survives a
		/// save and load.
		/// </summary>
		string RepeatSymbol(string symbol,string storedValue)
		{
			string result = string.Empty;
	
			// Vrátí znak opakovaný podle uloženého počtu
			try
			{
				string count = storedValue.Replace(symbol,"");
				if(string.IsNullOrEmpty(count))
				{
					count="10";
				}
				
				for (int i = 0; i < Convert.ToInt32(count); i++)
				{

					result = result + symbol;

				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return result;
		}
		
		
		/// <summary>
		/// Loads the pictures first, by base path plus suffix, letting LoadImageByExtension find
		/// the extension. It then scans the whole catalog for lines whose field 0 equals ItemKey
		/// and whose field 4 equals PageSize. A non-numeric field 4 on any non-empty line throws,
		/// which ends the load in the catch below. Fields are taken by fixed index, and text fields
		/// turn SemicolonMarker back into ';'.
		/// </summary>
		void LoadRecipe()
		{
			// Načte data receptu
			IsReadOnly = IsFileMissing(AppFolder+"\\Katalogy\\"+ItemCode+".ptr");  	
			RecordLines[1] = LoadImageByExtension(obrazek1, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "a", false);
			RecordLines[2] = LoadImageByExtension(obrazek2, AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + "b", false);
			
			try
			{
				StreamReader sr = new StreamReader (AppFolder+"\\Katalogy\\"+ItemCode+".ptr");
				string text="";
				string[] split=null;
				
				while (!sr.EndOfStream)
				{
					text=sr.ReadLine();
					if (!String.IsNullOrEmpty(text))
					{
					    // Splitting on ';' is why SaveRecipe replaces every ';' in user text with
					    // SemicolonMarker: an unescaped semicolon would shift every later index.
					    split=text.Split(new Char [] {';'});
						if (split[0].ToString()==ItemKey && Convert.ToInt32(split[4])==PageSize)
						{   // Kód + ID
							
							txtNazev.Text=split[7].ToString().Replace(SemicolonMarker,";");
							txtStat.Text=split[9].ToString().Replace(SemicolonMarker,";");
							txtKalorii.Text=split[11].ToString().Replace(SemicolonMarker,";");
							txtJoulu.Text=split[12].ToString().Replace(SemicolonMarker,";");
							txtPocetPorci.Text=split[13].ToString().Replace(SemicolonMarker,";"); 
							txtAutor.Text=split[15].ToString().Replace(SemicolonMarker,";");
							txtLiteratura.Text=split[16].ToString().Replace(SemicolonMarker,";");
							txtUchovavat.Text=split[17].ToString().Replace(SemicolonMarker,";");
							txtZmrazit.Text=split[18].ToString().Replace(SemicolonMarker,";");
							txtTypProTisk.Text=split[19].ToString().Replace(SemicolonMarker,";");
							
							// A flag counts as set only when it equals DigitOne; an empty string
							// or any other value means unset. For field 25 that means anything but
							// DigitOne selects division.
							if(Convert.ToString(split[22])==DigitOne)
							{
								chkPrepocitat.Checked=true;
							}
							else
							{
								chkPrepocitat.Checked=false; 
							}
							txtHodin.Text=split[23].ToString().Replace(SemicolonMarker,";");
							txtMinut.Text=split[24].ToString().Replace(SemicolonMarker,";");
							
							if(Convert.ToString(split[25])==DigitOne)
							{
								rbKrat.Checked=true;
							}
							else
							{
								rbDeleno.Checked=true;
							}
							txtIngredienceKrat.Text=split[26].ToString().Replace(SemicolonMarker,";");
							txtIngredienceDeleno.Text=split[27].ToString().Replace(SemicolonMarker,";");
							
							txtEvidCislo.Text=split[35].ToString().Replace(SemicolonMarker,";");
							
							txtPoznamkaDetail.Text = ReadTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr");
							txtIngredience.Text = ReadTextFile(AppFolder + "\\Ingredience\\" + ItemCode + "_" + PageSize.ToString() + ".ptr");

						
							txtPostup.Text = ReadTextFile(AppFolder + "\\Postupy\\" + ItemCode + "_" + PageSize.ToString() + ".ptr");

							txtCenaVsechPorci.Text=split[39].ToString().Replace(SemicolonMarker,";");
							
							// Only ever checked here, never cleared, so the box keeps its designer
							// state (unchecked) when the flag is not set.
							if (split[41].ToString()==DigitOne)
							{
								chkMimoSbirku.Checked = true;
							}
							
							// Fields 45 and 47 hold difficulty and rating as a symbol plus a
							// count, for example "☺8", which RepeatSymbol expands back into eight
							// symbols.
							lblNarocnost.Text=RepeatSymbol("☻",split[45].ToString());
							// The place field is the only one whose line breaks are kept; they are
							// stored as EnterMarker and restored to CRLF here.
							txtZiskanoKde.Text=split[46].ToString().Replace(SemicolonMarker,";").Replace(EnterMarker,"\r\n"); 
							lblHodnoceni.Text=RepeatSymbol("☺",split[47].ToString());
							
							txtCenaJednePorce.Text=split[48].ToString().Replace(SemicolonMarker,";");
							
							// The date is read only when the year field is filled. Month or day
							// values that are not valid then make DateTime throw, and the outer
							// catch skips every field after this one.
							if (!string.IsNullOrEmpty(split[49].ToString()))
							{
								dateZiskanoKdy.Value=new DateTime(Convert.ToInt32(split[49]),Convert.ToInt32(split[50]),Convert.ToInt32(split[51]));
								dateZiskanoKdy.Checked=true;
							}
							
							// A closed or a deleted record locks the form through
							// LockFormForReadOnly right after loading.
							if (Convert.ToString(split[53])==DigitOne)
							{   // Uzavreno
								chkUzavreno.Checked = true;
								LockFormForReadOnly(this,obrazek1, obrazekPrazdny1, obrazek2, obrazekPrazdny2, null, null, null, null, null, null);
							}
							
							if (Convert.ToString(split[54])==DigitOne)
							{   // Smazáno
								chkSmazano.Checked = true;
								LockFormForReadOnly(this,obrazek1, obrazekPrazdny1, obrazek2, obrazekPrazdny2, null, null, null, null, null, null);
							}
							
							// A filled print type replaces the title set in Recept_Load with the
							// recipe word, the type and the catalog suffix.
							if(!string.IsNullOrEmpty(txtTypProTisk.Text))
							{
								Text = Texts2.Recipe  + " " + txtTypProTisk.Text + " " + BaseCatalogNumber;
							}
								
                            // Field 55 is the insertion date. It is kept in SourceNotes so that an
                            // edit save writes it back unchanged, while field 56 takes the edit
                            // date.
                            if(!string.IsNullOrEmpty(Convert.ToString(split[55])))
                            {   // Datum vložení
                                SourceNotes = Convert.ToString(split[55]); 
                                Text = Text + Texts2.EntryInsertedSuffix + SourceNotes;
                            }
                            
                            if(!string.IsNullOrEmpty(Convert.ToString(split[56])))
                            {   // Datum úpravy
                                Text = Text + Texts2.EntryLastEditedSuffix  + Convert.ToString(split[56]);
                            }
                            // Field 57 is read in its own try, so a record with too few fields
                            // loads normally and leaves the box unchecked.
                            try
                            {
                            if(Convert.ToString(split[57])==DigitOne)
							{
								chkNetisknout.Checked = true;
							}
                            
                            }
                            catch
                            {
                            }
				
						}
					}
				}
				sr.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(),string.Empty,MessageBoxButtons.OK, MessageBoxIcon.Error);
			}	
		}
		
		
		
		/// <summary>
		/// With UseFormattedCodes off, a failed CheckLicense cancels and closes the form without
		/// saving. For an existing id it writes every other record plus the edited one to Temp,
		/// then copies that file over the catalog. For a new record it picks an id and appends one
		/// line. Either way it then writes the note, ingredient and procedure files named
		/// ItemCode_Id.ptr.
		/// </summary>
		void SaveRecipe()
		{
			// Uloží data receptu
			if ((!UseFormattedCodes) && (!CheckLicense()))
			{
				MessageBox.Show(Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.DialogResult = DialogResult.Cancel;
				this.Close();
				return;
			}
			
			// Each flag is DigitOne when set and an empty string otherwise, which is the only
			// distinction LoadRecipe makes.
			string deletedFlag = string.Empty;
            string closedFlag = string.Empty;
            string outsideFlag = string.Empty;
            string noPrintFlag = string.Empty;
            string recalcFlag = string.Empty;
            string multiplyFlag = string.Empty;
			
			if (chkSmazano.Checked)
            {
                deletedFlag = DigitOne;
            }
            
            if (chkUzavreno.Checked)
            {
                closedFlag = DigitOne;    
            }
            
            if (chkMimoSbirku.Checked)
            {
                outsideFlag = DigitOne;
            }
            
            if (chkNetisknout.Checked)
            {
                noPrintFlag = DigitOne;
            }
            
            if (chkPrepocitat.Checked)
            {
                recalcFlag = DigitOne;
            }
            
            if (rbKrat.Checked)
            {
                multiplyFlag = DigitOne;
            }
                        
			try
			{
				string year = string.Empty;
				string day = string.Empty;
				string month = string.Empty;
				if(dateZiskanoKdy.Checked)
				{
					year = dateZiskanoKdy.Value.Year.ToString();
					month = dateZiskanoKdy.Value.Month.ToString();
					day = dateZiskanoKdy.Value.Day.ToString();
				}
				
				// Stores the symbol followed by the label length. Eight ☺ become "☺8"; the label
				// is kept within 1 to 10 symbols by the plus and minus buttons.
				string rating = "☺" + lblHodnoceni.Text.Length.ToString();
				string difficulty = "☻" + lblNarocnost.Text.Length.ToString();
				
				// Day-month-year without zero padding, for example day 5 and month 3 give "5-3-"
				// followed by the year. It becomes the edit date (field 56) for an existing record
				// or the insertion date (field 55) for a new one.
				string today = System.DateTime.Now.Day.ToString() + "-" + System.DateTime.Now.Month.ToString() + "-" + System.DateTime.Now.Year.ToString();

				if (PageSize>0)
				{   // Uloží editovaný záznam do nového souboru
				    StringBuilder record = new StringBuilder();
					// Holds the catalog's lines without the record being edited. They are written
					// first, so the edited record always ends up as the last line of the file.
					IList otherRecords = ReadRecordsExcludingNumber(AppFolder+"\\Katalogy\\"+ItemCode+".ptr",PageSize,false);
					StreamWriter writer = new StreamWriter(AppFolder+"\\\\Temp\\\\"+ItemCode+".ptr",false,System.Text.Encoding.UTF8);
					try
					{	// Ostatní záznamy
						foreach(string line in otherRecords)
						{
	                        // One StringBuilder is reused for every line; clearing it before each
	                        // append keeps a line from being written twice.
	                        record.Remove(0, record.Length);
	                        record.AppendLine(line);
							writer.Write(record.ToString());
						}
					    // Upravený záznam
						record.Remove(0, record.Length);
						// Field order must match the indexes read in LoadRecipe: 7 name, 9
						// country, 11 and 12 calories and joules, 22 recalculate flag, 25 multiply
						// flag, 35 registration number, 45 difficulty, 47 rating, 49–51 date, 53
						// closed, 54 deleted, 55 insertion date (SourceNotes), 56 today, 57
						// no-print. The empty separators keep the unused positions so the indexes
						// stay fixed.
						record.AppendLine(ItemKey + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series + FieldSeparator2 + Variant2 + FieldSeparator2 + Convert.ToString(PageSize)
						                    + FieldSeparator2 + DigitOne + FieldSeparator2 + DigitZero + FieldSeparator2 + txtNazev.Text.Replace(";", SemicolonMarker)
											+ FieldSeparator2 + FieldSeparator2 + txtStat.Text.Replace(";", SemicolonMarker)
											+ FieldSeparator2 + FieldSeparator2 + txtKalorii.Text.Replace(";", SemicolonMarker)
											+ FieldSeparator2 + txtJoulu.Text.Replace(";", SemicolonMarker)
											+ FieldSeparator2 + txtPocetPorci.Text.Replace(";", SemicolonMarker)
											+ FieldSeparator2 + FieldSeparator2 + txtAutor.Text.Replace(";", SemicolonMarker)
											+ FieldSeparator2 + txtLiteratura.Text.Replace(";", SemicolonMarker)
											+ FieldSeparator2 + txtUchovavat.Text.Replace(";", SemicolonMarker)
											+ FieldSeparator2 + txtZmrazit.Text.Replace(";", SemicolonMarker)
											+ FieldSeparator2 + txtTypProTisk.Text.Replace(";", SemicolonMarker)
						                    + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + recalcFlag
											+ FieldSeparator2 + txtHodin.Text.Replace(";", SemicolonMarker)
											+ FieldSeparator2 + txtMinut.Text.Replace(";", SemicolonMarker)
						                    + FieldSeparator2 + multiplyFlag
											+ FieldSeparator2 + txtIngredienceKrat.Text.Replace(";", SemicolonMarker)
											+ FieldSeparator2 + txtIngredienceDeleno.Text.Replace(";", SemicolonMarker)
						                    + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2
						                    + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtEvidCislo.Text.Replace(";", SemicolonMarker)
						                    + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtCenaVsechPorci.Text.Replace(";", SemicolonMarker)
						                    + FieldSeparator2 + FieldSeparator2 + outsideFlag
						                    + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + difficulty
											+ FieldSeparator2 + txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n",EnterMarker)
											+ FieldSeparator2 + rating
						                    + FieldSeparator2 + txtCenaJednePorce.Text.Replace(";", SemicolonMarker)
											+ FieldSeparator2 + year
						                    + FieldSeparator2 + month
						                    + FieldSeparator2 + day
						                    + FieldSeparator2 + FieldSeparator2 + closedFlag + FieldSeparator2 + deletedFlag
						                    + FieldSeparator2 + SourceNotes + FieldSeparator2 + today + FieldSeparator2 + noPrintFlag + FieldSeparator2);
						
						// Removes every CR and LF, including the one AppendLine added and any
						// pasted into a single-line field, then ends the record with exactly one
						// CRLF. This keeps one record per line for the line-based reader.
						writer.Write(record.ToString().Replace("\n","").Replace("\r","") + "\r\n");     			
						writer.Close();
					}
					finally
					{
						if (writer != null) writer.Dispose();
					}
		       		// The catalog is only replaced after the Temp file is completely written and
		       		// closed.
		       		// A catalogue that cannot be replaced (locked) ends in the catch below, so the
		       		// save counts as failed.
		       		File.Copy(AppFolder+"\\\\Temp\\\\"+ItemCode+".ptr",AppFolder+"\\\\Katalogy\\\\"+ItemCode+".ptr", true);
		       		// Removes the Temp copy once the catalog has been replaced.
		       		DeleteFile(AppFolder+"\\\\Temp\\\\"+ItemCode+".ptr");

					// The side files are written only after the catalog line, so they share the id
					// that the line now carries.
					WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
					WriteTextFile(AppFolder + "\\Ingredience\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtIngredience.Text);
					WriteTextFile(AppFolder + "\\Postupy\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPostup.Text);
				}
				else
				{   // Zapise novy zaznam 
					
					// A new record gets id 1 when the catalog file was missing at load time and
					// the next free number otherwise. Append mode creates the file if it is not
					// there.
					if (IsReadOnly)
					{   // Katalog receptury ještě neexistuje, zapise se jako 1
						PageSize = 1;
					}
					else
					{
						PageSize = GetNextRecordNumber(AppFolder+"\\Katalogy\\"+ItemCode+".ptr");
					}
					StringBuilder record = new StringBuilder();  
					StreamWriter writer = new StreamWriter(AppFolder+"\\\\Katalogy\\\\"+ItemCode+".ptr",true,System.Text.Encoding.UTF8);
					try
					{	// Záznam

                        record.AppendLine(ItemKey + FieldSeparator2 + Manufacturer + FieldSeparator2 + Series + FieldSeparator2 + Variant2 + FieldSeparator2 + Convert.ToString(PageSize)
						                    + FieldSeparator2 + DigitOne + FieldSeparator2 + DigitZero + FieldSeparator2 + txtNazev.Text.Replace(";", SemicolonMarker) 
											+ FieldSeparator2 + FieldSeparator2 + txtStat.Text.Replace(";", SemicolonMarker)
											+ FieldSeparator2 + FieldSeparator2 + txtKalorii.Text.Replace(";", SemicolonMarker)
											+ FieldSeparator2 + txtJoulu.Text.Replace(";", SemicolonMarker)
											+ FieldSeparator2 + txtPocetPorci.Text.Replace(";", SemicolonMarker)
											+ FieldSeparator2 + FieldSeparator2 + txtAutor.Text.Replace(";", SemicolonMarker)
											+ FieldSeparator2 + txtLiteratura.Text.Replace(";", SemicolonMarker)
											+ FieldSeparator2 + txtUchovavat.Text.Replace(";", SemicolonMarker)
											+ FieldSeparator2 + txtZmrazit.Text.Replace(";", SemicolonMarker)
											+ FieldSeparator2 + txtTypProTisk.Text.Replace(";", SemicolonMarker)
						                    + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + recalcFlag
											+ FieldSeparator2 + txtHodin.Text.Replace(";", SemicolonMarker)
											+ FieldSeparator2 + txtMinut.Text.Replace(";", SemicolonMarker)
						                    + FieldSeparator2 + multiplyFlag
											+ FieldSeparator2 + txtIngredienceKrat.Text.Replace(";", SemicolonMarker)
											+ FieldSeparator2 + txtIngredienceDeleno.Text.Replace(";", SemicolonMarker)
						                    + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2
						                    + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtEvidCislo.Text.Replace(";", SemicolonMarker)
						                    + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + txtCenaVsechPorci.Text.Replace(";", SemicolonMarker)
						                    + FieldSeparator2 + FieldSeparator2 + outsideFlag
						                    + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + FieldSeparator2 + difficulty
											+ FieldSeparator2 + txtZiskanoKde.Text.Replace(";", SemicolonMarker).Replace("\r\n",EnterMarker)
											+ FieldSeparator2 + rating
						                    + FieldSeparator2 + txtCenaJednePorce.Text.Replace(";", SemicolonMarker)
											+ FieldSeparator2 + year
						                    + FieldSeparator2 + month
						                    + FieldSeparator2 + day
						                    + FieldSeparator2 + FieldSeparator2 + closedFlag + FieldSeparator2 + deletedFlag
						                    + FieldSeparator2 + today + FieldSeparator2 + FieldSeparator2 + noPrintFlag + FieldSeparator2);
						
						writer.Write(record.ToString().Replace("\n","").Replace("\r","") + "\r\n");
						writer.Close();
						// Remembers the insertion date so that a later edit save writes it back
						// into field 55. The move handler also checks it to learn whether the new
						// line was written.
						SourceNotes = today;
					}
					finally
					{
						if (writer != null) writer.Dispose();
					}
					// The catalog now exists, so a later new-record save in this form uses
					// GetNextRecordNumber instead of id 1.
					IsReadOnly = false;
					
					WriteTextFile(AppFolder + "\\Poznamky\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPoznamkaDetail.Text);
					WriteTextFile(AppFolder + "\\Ingredience\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtIngredience.Text);
					WriteTextFile(AppFolder + "\\Postupy\\" + ItemCode + "_" + PageSize.ToString() + ".ptr", txtPostup.Text);
				}				
			}
			catch (Exception ex)
			{
				// Any I/O or format error marks the save as failed and shows the exception; the
				// caller decides whether to close the form.
				saveFailed = true;
				MessageBox.Show(ex.ToString(),string.Empty,MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		

		/// <summary>
		/// Returns the path the caller stores in RecordLines for the slot. Closed or deleted
		/// records return an empty string at once. With openExisting, a slot that already has a
		/// path opens that file through the shell and keeps the path. Otherwise a file dialog runs.
		/// A chosen file is copied into Obrazky as ItemCode_Id plus suffix plus extension.
		/// Cancelling returns the slot's current path, so the stored value does not change.
		/// </summary>
		string SelectPicture(PictureBox picture, PictureBox placeholder, string suffix, bool openExisting)
		{
			if(chkSmazano.Checked || chkUzavreno.Checked)
			{
				return (string.Empty);
			}
			
			string fileName = string.Empty;
			
			if(openExisting)
			{
				// The slot is identified by the control's Name, so renaming obrazek1 or obrazek2
				// in the designer would stop the open-existing path.
				if(picture.Name == "obrazek1" && !string.IsNullOrEmpty(RecordLines[1]))
				{
					System.Diagnostics.Process.Start(RecordLines[1]);
					return (RecordLines[1]);
				}
				else if(picture.Name == "obrazek2" && !string.IsNullOrEmpty(RecordLines[2]))
				{
					System.Diagnostics.Process.Start(RecordLines[2]);
					return (RecordLines[2]);
				}		
			}
			
			OpenFileDialog dialog = new OpenFileDialog();

			// Five filters, one per extension, all labelled with the localized word for images.
			// FilterIndex is 1-based, so the dialog starts on .jpg.
			dialog.Filter = String.Format("{0} (.jpg)|*.jpg|{0} (.bmp)|*.bmp|{0} (.gif)|*.gif|{0} (.png)|*.png|{0} (.tif)|*.tif",
			                                             Texts2.Images);

			dialog.FilterIndex = 1;
			dialog.Multiselect = false;
			if(dialog.ShowDialog() == DialogResult.OK)
			{
				fileName = dialog.FileName;
				string safeFileName = dialog.SafeFileName;
				// The extension is the part after the last dot, lowercased. "Cake.JPG" gives
				// "jpg", and for record 5 in slot 1 the stored name becomes ItemCode_5a.jpg.
				string extension = GetLastSegment(safeFileName, '.');

				extension = extension.ToLower();
				picture.ImageLocation = fileName;
				picture.Visible = true;
				placeholder.Visible = false;
				// A picture needs a record id for its file name, so an unsaved recipe is saved
				// first. If that save does not produce an id, nothing is copied and an empty
				// string is returned.
				if(PageSize<1)
				{
					// Nejdrive uloží zaznam receptu pokud recept neexistuje
					SaveRecipe();
				}
				if(PageSize<1)
				{
					return string.Empty;
				}
				MoveImageToFolder(fileName,AppFolder,ItemCode + "_" + PageSize.ToString() + suffix + extension,safeFileName,string.Empty);
				fileName = AppFolder + "\\Obrazky\\" + ItemCode + "_" + PageSize.ToString() + suffix + extension;
			}
			else
			{
				if(suffix == "a.")
				{
					fileName = RecordLines[1];
				}
				if(suffix == "b.")
				{
					fileName = RecordLines[2];
				}
			}

			return fileName;
		}

		
		
		
		/// <summary>
		/// Maps each character of value, one at a time, to a token from a fixed table and joins the
		/// tokens. Characters not in the table add the default token. The joined string must equal
		/// expected, and AreEqualIfEnabled must also return true, for a match. A null or empty
		/// value never matches.
		/// </summary>
		bool MatchesKeyPattern(string value,string expected)
		{
			bool result = false;
			if (!string.IsNullOrEmpty(value))
			{
				string encoded = string.Empty;
				for (int i = 0; i < value.Length; i++)
				{
					string character = "";
					character = value.Substring(i, 1);
					if (character == Texts2.KeyChar1)
					{
						encoded += Texts2.FirstCipherA;
					}
					else if (character == Texts2.KeyChar2)
					{
						encoded += RArsFormat;
					}
					else if (character == Texts2.KeyChar3)
					{
						encoded += Texts2.FirstCipherB;
					}
					else if (character == Texts2.KeyChar4)
					{
						encoded += Texts2.FirstCipherC;
					}
					else if (character == PatternTokenFive)
					{
						encoded += PatternTokenSgr;
					}
					else if (character == PatternTokenSix)
					{
						encoded += Texts2.FirstCipherD;
					}
					else if (character == PatternTokenSeven)
					{
						encoded += PatternTokenCs;
					}
					else if (character == Texts2.KeyChar5)
					{
						encoded += PatternTokenWe21;
					}
					else if (character == Texts2.KeyChar6)
					{
						encoded += PatternTokenWe;
					}
					else if (character == PatternTokenZero)
					{
						encoded += Texts2.FirstCipherE;
					}
					else if (character == PatternTokenDash)
					{
						encoded += Texts2.FirstCipherF;
					}
					else if (character == PatternTokenOLetter)
					{
						encoded += Texts2.FirstCipherG;
					}
					else if (character == Texts2.KeyChar7)
					{
						encoded += Texts2.FirstCipherH;
					}
					else if (character == PatternTokenMLetter)
					{
						encoded += Texts2.FirstCipherH;
					}
					else if (character == PatternTokenALetter)
					{
						encoded += PatternTokenTO0;
					}
					else if (character == Texts2.KeyChar8)
					{
						encoded += PatternTokenWetO;
					}
					else if (character == PatternTokenCLetter)
					{
						encoded += Texts2.FirstCipherF;
					}
					else if (character == Texts2.KeyChar9)
					{
						encoded += Texts2.FirstCipherE;
					}
					else if (character == PatternTokenFLetter)
					{
						encoded += PatternToken27ap;
					}
					else
					{
						encoded += Texts2.FirstCipherDefault;
					}
				}
				if (encoded == expected && AreEqualIfEnabled(false, PatternTokenWxP, Texts2.KeyCompareValue))
				{
					result = true;
				}
				

			}
			return result;
		}
		
		/// <summary>
		/// Tries the first table on the hardware id, then on the fallback id. If neither matches,
		/// it encodes the hardware id with a second table; that result must equal the key, pass
		/// AreEqualIfEnabled and also appear in IsKeyInList.
		/// </summary>
		bool IsKeyValid(string hardwareId, string fallbackId, string key)
		{
			bool result = false;

			
			if (MatchesKeyPattern(hardwareId, key))
			{
				return true;
			}
			if (MatchesKeyPattern(fallbackId, key))
			{
				return true;
			}
			if (!string.IsNullOrEmpty(hardwareId))
			{
				string encoded = string.Empty;
				for (int i = 0; i < hardwareId.Length; i++)
				{
					string character = "";
					character = hardwareId.Substring(i, 1);
					if (character == Texts2.KeyChar1)
					{
						encoded += Texts2.SecondCipherA;
					}
					else if (character == Texts2.KeyChar2)
					{
						encoded += ZprFormat;
					}
					else if (character == Texts2.KeyChar3)
					{
						encoded += Texts2.SecondCipherB;
					}
					else if (character == Texts2.KeyChar4)
					{
						encoded += Texts2.SecondCipherC;
					}
					else if (character == PatternTokenFive)
					{
						encoded += PatternTokenF;
					}
					else if (character == PatternTokenSix)
					{
						encoded += Texts2.SecondCipherD;
					}
					else if (character == PatternTokenSeven)
					{
						encoded += PatternTokenA;
					}
					else if (character == Texts2.KeyChar5)
					{
						encoded += PatternTokenRWe;
					}
					else if (character == Texts2.KeyChar6)
					{
						encoded += PatternTokenDigits;
					}
					else if (character == PatternTokenZero)
					{
						encoded += Texts2.SecondCipherE;
					}
					else if (character == PatternTokenDash)
					{
						encoded += Texts2.SecondCipherF;
					}
					else if (character == PatternTokenOLetter)
					{
						encoded += Texts2.SecondCipherG;
					}
					else if (character == Texts2.KeyChar7)
					{
						encoded += Texts2.SecondCipherH;
					}
					else if (character == PatternTokenMLetter)
					{
						encoded += Texts2.SecondCipherI;
					}
					else if (character == PatternTokenALetter)
					{
						encoded += PatternTokenO0tR;
					}
					else if (character == Texts2.KeyChar8)
					{
						encoded += PatternTokenO0R;
					}
					else if (character == PatternTokenCLetter)
					{
						encoded += PatternTokenO0t;
					}
					else if (character == Texts2.KeyChar9)
					{
						encoded += Texts2.SecondCipherJ;
					}
					else if (character == PatternTokenFLetter)
					{
						encoded += PatternToken26tw;
					}
					else
					{
						encoded += Texts2.SecondCipherDefault;
					}
				}
				if (encoded == key && AreEqualIfEnabled(false, PatternTokenWxP, Texts2.KeyCompareValue))
				{
					result = true;
				}
				if (result)
				{
					result = IsKeyInList(encoded);
					
				}

			}
			return result;
		}

		
		/// <summary>
		/// Splits Texts2.ValidKeys on ';' and accepts only an exact, case-sensitive match with one
		/// of the entries.
		/// </summary>
		bool IsKeyInList(string code)
		{
			bool result = false;
			string[] validKeys = null;
			validKeys = Texts2.ValidKeys.Split(new Char [] {';'});
			foreach (string validKey in validKeys)
			{
				if (code == validKey)
				{
					return true;
				}
			}
			return result;
		}
		
		void ChoosePicture1_Click(object sender, EventArgs e)
		{
			// The menu's insert item always shows the file dialog (openExisting false), even when
			// slot 1 already holds a picture.
			RecordLines[1] = SelectPicture(obrazek1, obrazekPrazdny1, "a.", false);
		}
		
		void ChoosePicture2_Click(object sender, EventArgs e)
		{
			// Slot 2 counterpart of the insert item, using RecordLines[2] and the "b." suffix.
			RecordLines[2] = SelectPicture(obrazek2, obrazekPrazdny2, "b.", false);
		}
		
		
		void ApplyTexts()
		{
			// Errors while applying texts are swallowed, so a missing text leaves the designer
			// caption in place.
			try
			{
				Text = Texts2.Recipe;
				gbFotografie1.Text = Texts2.Photo;
				gbFotgrafie2.Text = Texts2.Photo;
				gbZakladniInfo.Text = Texts2.BasicInformation;
				lblNazev.Text = Texts2.Name;
				lblTypProTisk.Text = Texts2.ForPrint;
				lblDobaPripravy.Text = Texts2.PreparationTime;
				lblHodin.Text = Texts2.Hours;
				lblMinut.Text = Texts2.MinutesShort;
				lblAutor.Text = Texts2.Author;
				lblStat.Text = Texts2.State;
				lblZmrazit.Text = Texts2.Freeze;
				lblUchovavat.Text = Texts2.Preserve;
				lblPocetPorci.Text = Texts2.ServingCount;
				lblKalorickaHodnota.Text = Texts2.CaloriesPerServing;
				lblJoulu.Text = Texts2.Joule;
				lblKalorii.Text = Texts2.Calorie;
				chkPrepocitat.Text = Texts2.Calculate;
				lblLiteratura.Text = Texts2.Literature;
				// ShowImages chooses which of two label texts the registration-number field gets.
				if(ShowImages)
				{
					lblEvidCislo.Text = Texts2.IncrementNumberShort;
				}
				else
				{
					lblEvidCislo.Text = Texts2.RecordNumberShort;
				}
				lblIngredience.Text = Texts2.Ingredients;
				lblPostup.Text = Texts2.Process;
				lblPoznamkaDetail.Text = Texts2.Note;
				gbZiskano.Text = Texts2.Acquired;
				lblDatumZiskani.Text = Texts2.Date;
				lblKdeZiskano.Text = Texts2.Where;
				lblHodn.Text = Texts2.RatingShort;
				lblNaroc.Text = Texts2.DifficultyShort;
				lblCenaZiskano.Text = Texts2.Prices;
				chkMimoSbirku.Text = Texts2.NotInCollection;
				chkNetisknout.Text = Texts2.DoNotPrint;
				chkUzavreno.Text = Texts2.Closed;
				chkSmazano.Text = Texts2.Deleted;
				butCeny.Text = Texts2.Prices;
				butKopirovat.Text = Texts2.Copy;
				butUlozit.Text = Texts2.Save;
				butUlozitAZavrit.Text = Texts2.SaveAndClose;
				butZavrit.Text = Texts2.Close;
				butPresunout.Text = Texts2.Move;
				butFotografie.Text = Texts2.Photos;
				
				butDokumenty.Text = Texts2.Documents;
				
			}
			catch
			{
			}
		}
		
		/// <summary>
		/// Both save buttons are disabled while saving. A record that is now closed or deleted
		/// locks the form; otherwise the buttons are turned back on.
		/// </summary>
		void butUlozit_Click(object sender, EventArgs e)
		{
			// Uložit
			butUlozit.Enabled = false;
			butUlozitAZavrit.Enabled = false;
			SaveRecipe();
			if (chkUzavreno.Checked || chkSmazano.Checked)
			{
				LockFormForReadOnly(this,obrazek1, obrazekPrazdny1, obrazek2, obrazekPrazdny2, null, null, null, null, null, null);
			}
			else
			{
				butUlozit.Enabled = true;
				butUlozitAZavrit.Enabled = true;
			}
		}
		
		void butUlozitAZavrit_Click(object sender, EventArgs e)
		{
			// Uložit a zavřít
			butUlozit.Enabled = false;
			butUlozitAZavrit.Enabled = false;
			// Reset before saving so that only this save's failure keeps the form open with the
			// buttons re-enabled.
			saveFailed = false;
			SaveRecipe();
			if (saveFailed)
			{
				butUlozit.Enabled = true;
				butUlozitAZavrit.Enabled = true;
				return;
			}
			DialogResult = DialogResult.OK;
			this.Close();
		}
		
		void butKopirovat_Click(object sender, EventArgs e)
		{
			// Kopírovat
			if (UseFormattedCodes && (CountCatalogRecords() > 49))
			{
				// With UseFormattedCodes on, copying stops once the other catalogs together hold
				// 50 or more lines, as counted by CountCatalogRecords.
				MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// When EditItemDetails confirms, PageSize becomes 0, so the next save appends the
			// form's content as a new record. The pictures are cleared because their files belong
			// to the old record. SourceNotes is cleared so the copy gets its own insertion date.
			if (EditItemDetails(Texts2))
			{
				PageSize = 0;
				obrazekPrazdny1.Visible = true;
				obrazek1.Visible = false;
				RecordLines[1] = string.Empty;
				obrazekPrazdny2.Visible = true;
				obrazek2.Visible = false;
				RecordLines[2] = string.Empty;
				SourceNotes = string.Empty;
			}
		}
		
		void butZavrit_Click(object sender, EventArgs e)
		{
			// Zavřít
			DialogResult = DialogResult.Cancel;
			this.Close();
		}
		
		

		// Vrátí, zda existuje platný klíč pro hardware počítače
		bool CheckLicense()
		{
			// čte hardware počítače
			bool result = true;
			// Picks a hardware id in this order: the value from Texts2.HardwareInfo; if that is
			// blank or only spaces, the board serial; if the board serial is blank or contains
			// InvalidSerialMarker, the processor id. ProcessorFallbackId or DefaultHardwareId is
			// used when a query throws. It then checks Eula.ptr lines against that id. A missing
			// or unreadable Eula.ptr ends in the outer catch, which returns false and sets
			// UseFormattedCodes.
			StreamReader reader = null;
			try
			{
				// 1. Pokusi se načist ze systému klic
				string hardwareId = string.Empty;
				try
				{
					hardwareId = (string)Texts2.HardwareInfo[Texts2.SerialNumberProperty];
					string trimmed = hardwareId.Replace(" ","");
					if(string.IsNullOrEmpty(trimmed))
					{
						hardwareId = string.Empty;
					}
					if(string.IsNullOrEmpty(hardwareId))
					{	// Pokud neni nastaven zkusi se 2
						try
						{
							// With several boards, the loop keeps the serial of the last one
							// returned.
							ManagementObjectCollection boards = Texts2.BoardSearcher.Get();
							string boardSerial = "";
							foreach (ManagementObject board in boards)
							{
								boardSerial = board[Texts2.SerialNumberProperty].ToString();
							}
							string trimmedSerial = boardSerial.Replace(" ","");
							if(string.IsNullOrEmpty(trimmedSerial))
							{
								boardSerial = string.Empty;
							}
							if(boardSerial.IndexOf(Texts2.InvalidSerialMarker) == -1 && !string.IsNullOrEmpty(boardSerial))
							{
								hardwareId = boardSerial;
							}
							else
							{
								try
								{
									ManagementObjectCollection processors = Texts2.ProcessorSearcher.Get();
									string processorId = "";
									foreach (ManagementObject processor in processors)
									{
										processorId = processor[Texts2.ProcessorIdProperty].ToString();
									}
									hardwareId = processorId;
								}
								catch
								{
									hardwareId = Texts2.ProcessorFallbackId;
								}
							}
						}
						catch
						{
							hardwareId = Texts2.DefaultHardwareId;
						}
					}
				}
				catch
				{
					// selhani nacteni klice z počitace
					try
					{
						// Same board-then-processor chain as above, used when reading the first
						// source throws.
						ManagementObjectCollection boards = Texts2.BoardSearcher.Get();
						string boardSerial = "";
						foreach (ManagementObject board in boards)
						{
							boardSerial = board[Texts2.SerialNumberProperty].ToString();
						}
						string trimmedSerial = boardSerial.Replace(" ","");
						if(string.IsNullOrEmpty(trimmedSerial))
						{
							boardSerial = string.Empty;
						}
						if(boardSerial.IndexOf(Texts2.InvalidSerialMarker) == -1 && !string.IsNullOrEmpty(boardSerial))
						{
							hardwareId = boardSerial;
						}
						else
						{
							try
							{
								ManagementObjectCollection processors = Texts2.ProcessorSearcher.Get();
								string processorId = "";
								foreach (ManagementObject processor in processors)
								{
									processorId = processor[Texts2.ProcessorIdProperty].ToString();
								}
								hardwareId = processorId;
							}
							catch
							{
								hardwareId = Texts2.ProcessorFallbackId;
							}
						}
					}
					catch
					{
						hardwareId = Texts2.DefaultHardwareId;
					}
				}

				// 2. Nacte se Eula key
				reader = new StreamReader(AppFolder+"\\Nastaveni\\Eula.ptr");
				string line = "";
				while (!reader.EndOfStream)
				{
					line = reader.ReadLine();
					// A line is a key line only when it is longer than nine characters and starts
					// with the six-character ReportFooter; everything after those six characters
					// is the key. The first valid key returns true at once. An invalid key sets
					// the result to false, but scanning continues, so a later valid line can still
					// succeed.
					if( (!string.IsNullOrEmpty(line)) && ( line.Length > 9 ) && line.Substring(0, 6) == ReportFooter)
					{
						if(IsKeyValid(hardwareId, ReadHardwareId(), line.Substring(6, line.Length -6))==false)
						{
							UseFormattedCodes = true;
							result = false;
						}
						else
						{
							UseFormattedCodes = false;
							return true;
						}
					}
				}
			}
			catch
			{
				// Nenalezen klíč
				UseFormattedCodes = true;
				result = false;
			}
			finally
			{
				if (reader != null) reader.Close();
			}
			return result;
		}
		
		string ReadHardwareId()
		{
			// čte hardware počítače
			string hardwareId = string.Empty;
			
			try
			{
				// Used as the fallback id in IsKeyValid. It tries the board serial and falls back
				// to the processor id. If the board query throws, it tries the processor directly,
				// and if that fails too it returns DefaultHardwareId.
				ManagementObjectCollection boards = Texts2.BoardSearcher.Get();
				string boardSerial = "";
				foreach (ManagementObject board in boards)
				{
					boardSerial = board[Texts2.SerialNumberProperty].ToString();
				}
				string trimmedSerial = boardSerial.Replace(" ","");
				if(string.IsNullOrEmpty(trimmedSerial))
				{
					boardSerial = string.Empty;
				}
				if(boardSerial.IndexOf(Texts2.InvalidSerialMarker) == -1 && !string.IsNullOrEmpty(boardSerial))
				{
					hardwareId = boardSerial;
				}
				else
				{
					try
					{
						ManagementObjectCollection processors = Texts2.ProcessorSearcher.Get();
						string processorId = "";
						foreach (ManagementObject processor in processors)
						{
							processorId = processor[Texts2.ProcessorIdProperty].ToString();
						}
						hardwareId = processorId;
					}
					catch
					{
						hardwareId = Texts2.ProcessorFallbackId;
					}
				}
			}
			catch
			{
				try
				{
					ManagementObjectCollection processors = Texts2.ProcessorSearcher.Get();
					string processorId = "";
					foreach (ManagementObject processor in processors)
					{
						processorId = processor[Texts2.ProcessorIdProperty].ToString();
					}
					hardwareId = processorId;
				}
				catch
				{
					hardwareId = Texts2.DefaultHardwareId;
				}
			}
			
			return hardwareId;
		}
		
		void butCeny_Click(object sender, EventArgs e)
		{
		
			// Nacitani cen
			if( PageSize == 0)
			{
				// Prices are stored per record id, so an unsaved recipe (PageSize 0) is refused
				// with a warning.
				MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			
			// The price editor runs modally for this record's id and identity.
			PriceEditorForm priceForm = new PriceEditorForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes);

			priceForm.ShowDialog();
		}
		
		void butFotografie_Click(object sender, EventArgs e)
		{
			// Načitaní fotek
			if( PageSize == 0)
			{
				MessageBox.Show(Texts2.RecordNotSaved, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Passes the closed and deleted states and IsExporting, so the photo form can apply
			// the same restrictions as this form.
			PhotoForm photoForm = new PhotoForm(AppFolder, PageSize, 0, Texts2, ItemKey, Manufacturer, Series, Variant2, BackgroundColor, ButtonColor, TextBoxColor, UseFormattedCodes, chkUzavreno.Checked, chkSmazano.Checked, IsExporting);
			photoForm.ShowDialog();
		}
		
		void butDokumenty_Click(object sender, EventArgs e)
		{
		}

		
		
		/// <summary>
		/// Copies txtIngredience into txtIngredienceNasobek character by character. Each run of
		/// digits, ',' and '.' is treated as a number and replaced by the number times the
		/// multiplier (or divided by the divisor), rounded to 2 places. With multiplier 2, "Flour
		/// 250 g 12 Kc " becomes "Flour 500 g 24 Kc ". Per-serving price 12 is the sum of the
		/// even-numbered numbers, and the all-servings price is 24, the scaled sum. An empty or "0"
		/// multiplier or divisor is reset to "1" first, so division by zero cannot occur.
		/// </summary>
		void RecalculateIngredients()
		{
			// Collapses ",," to "," in the source text itself. This write raises TextChanged and
			// restarts the timer once more.
			txtIngredience.Text = txtIngredience.Text.Replace(",,", ",");
			txtIngredienceNasobek.Text = string.Empty;
			txtCenaJednePorce.Text = "0";
			txtCenaVsechPorci.Text = "0";

			int numberCount = 0;   // Počet nalezených čísel
			
			if (!string.IsNullOrEmpty(txtIngredience.Text))
			{
				string number = string.Empty;
				for (int i = 0; i < txtIngredience.Text.Length; i++)
				{
					string character = "";
					character = txtIngredience.Text.Substring(i, 1);
					if ( character != DigitOne && character != DigitTwo && character != "3" && character != "4" && character != "5" && character != "6" && character != "7" && character != "8" && character != "9" && character != DigitZero && character != "," && character != ".")
					{   // Není číslo ** , v epsilon se může stát, že první bude tečka, pak se dokument nenačte, proto kontrola
						if (!string.IsNullOrEmpty(number))
						{
							// Do textu uloží novou hodnotu
							number = number.Replace(".", ",").Replace(",", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);

							numberCount = numberCount +1;
							if(string.IsNullOrEmpty(txtIngredienceKrat.Text) || txtIngredienceKrat.Text == "0")
							{
								txtIngredienceKrat.Text = "1";
							}
							
							if(string.IsNullOrEmpty(txtIngredienceDeleno.Text) || txtIngredienceDeleno.Text == "0")
							{
								txtIngredienceDeleno.Text = "1";
							}
							
							if(rbKrat.Checked)
							{
								txtIngredienceNasobek.Text = txtIngredienceNasobek.Text + Math.Round ( Convert.ToDouble(number)*Convert.ToDouble(txtIngredienceKrat.Text), 2).ToString();
							}
							else
							{
								txtIngredienceNasobek.Text = txtIngredienceNasobek.Text + Math.Round ( Convert.ToDouble(number)/Convert.ToDouble(txtIngredienceDeleno.Text), 2).ToString();
							}
							// Každé druhé číslo ingredience je cena
							if ( numberCount % 2==0)
							{
								// plní cenu  
								txtCenaJednePorce.Text = (Convert.ToDouble(txtCenaJednePorce.Text) + Convert.ToDouble(number)).ToString() ;
	
								if(rbKrat.Checked)
								{
									txtCenaVsechPorci.Text = (Convert.ToDouble(txtCenaVsechPorci.Text) + (Convert.ToDouble(number) * Convert.ToDouble(txtIngredienceKrat.Text))).ToString();										
								}
								else
								{
									txtCenaVsechPorci.Text = (Convert.ToDouble(txtCenaVsechPorci.Text) + (Convert.ToDouble(number) / Convert.ToDouble(txtIngredienceDeleno.Text))).ToString();
								}
							}
						}
						// Převést text
						txtIngredienceNasobek.Text = txtIngredienceNasobek.Text + character;
						number = string.Empty;
					}
					else
					{
						if ((number.Length == 0) && ((character == ",") || (character == ".")))
						{
							// Vložit tečku, pokud je v receptari jako první znak
							txtIngredienceNasobek.Text = txtIngredienceNasobek.Text + character;
						}
						else
						{
							number = (number + character);
						}
					}
				}
			}
			
			// The price sums are rounded to 2 decimals once, after the loop, so repeated additions
			// do not show long fractions.
			if(!string.IsNullOrEmpty(txtCenaJednePorce.Text))
			{
				txtCenaJednePorce.Text = Math.Round(Convert.ToDouble(txtCenaJednePorce.Text),2).ToString();
			}
			
			if(!string.IsNullOrEmpty(txtCenaVsechPorci.Text))
			{
				txtCenaVsechPorci.Text = Math.Round(Convert.ToDouble(txtCenaVsechPorci.Text),2).ToString();
			}
		}
		
		
		void txtIngredience_TextChanged(object sender, EventArgs e)
		{
			// Turning the timer off and on restarts its interval, which is the default 100 ms
			// because the designer sets none. Fast typing therefore produces a single
			// recalculation after the pause.
			timerNasobek.Enabled = false;
			timerNasobek.Enabled = true;

		}
		
		void butPresunout_Click(object sender, EventArgs e)
		{
			//Přesunout
			if (UseFormattedCodes && (CountCatalogRecords() > 49))
			{
				// The same catalog-size limit as copying applies when UseFormattedCodes is on.
				MessageBox.Show(Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// The move first saves the current record as deleted and remembers its identity, then
			// asks for the target with EditItemDetails and saves the record there as new (PageSize
			// 0). Cancelling the dialog undeletes the record and saves it again in place.
			chkSmazano.Checked = true;
			saveFailed = false;
			SaveRecipe();
			// If the original could not be saved as deleted, nothing is moved.
			if (saveFailed)
			{
				chkSmazano.Checked = false;
				return;
			}
			string oldItemCode = ItemCode;
			int oldId = PageSize;
			string oldManufacturer = Manufacturer;
			string oldSeries = Series;
			string oldVariant = Variant2;
			string oldSourceNotes = SourceNotes;
					
			
			if (EditItemDetails(Texts2))
			{
				PageSize = 0;
				SourceNotes = string.Empty;
				chkSmazano.Checked = false;

				SaveRecipe();
				// SaveRecipe sets SourceNotes only once the new line is written. If it was not,
				// the record is saved back in place undeleted and nothing is moved.
				if (string.IsNullOrEmpty(SourceNotes))
				{
					Manufacturer = oldManufacturer;
					Series = oldSeries;
					Variant2 = oldVariant;
					ItemCode = oldItemCode;
					PageSize = oldId;
					SourceNotes = oldSourceNotes;
					SaveRecipe();
					return;
				}
				// The pictures are moved to the new name. For example, Obrazky\ABC_4a.jpg becomes
				// ABD_7a.jpg when ItemCode changes from ABC to ABD and the new id is 7. The
				// extension comes from the old path.
				if(!string.IsNullOrEmpty(RecordLines[1]))
				{
					string extension1 = GetLastSegment(RecordLines[1],'.');
					extension1 = extension1.ToLower();
					string fileName1 = GetLastSegment(RecordLines[1],'\\');					
					obrazekPrazdny1.Visible = false;
					obrazek1.Visible = true;
					MoveImageToFolder(RecordLines[1],AppFolder,ItemCode + "_" + PageSize.ToString()+"a." + extension1,fileName1,string.Empty);
					RecordLines[1] = AppFolder+"\\Obrazky\\"+ItemCode+"_"+PageSize.ToString()+"a." + extension1;
				}
				if(!string.IsNullOrEmpty(RecordLines[2]))
				{
					string extension2 = GetLastSegment(RecordLines[2],'.');
					extension2 = extension2.ToLower();
					string fileName2 = GetLastSegment(RecordLines[2],'\\');					
					obrazekPrazdny2.Visible = false;
					obrazek2.Visible = true;
					MoveImageToFolder(RecordLines[2],AppFolder,ItemCode + "_" + PageSize.ToString()+"b." + extension2,fileName2,string.Empty);
					RecordLines[2] = AppFolder+"\\Obrazky\\"+ItemCode+"_"+PageSize.ToString()+"b." + extension2;
				}
				// Verze 2.4 kopiruje ceny pokud existuji
				if (!IsFileMissing(AppFolder+"\\Ceny\\"+oldItemCode + "_" + oldId.ToString()+".ptr"))
				{
					string priceFileName = oldItemCode + "_" + oldId.ToString()+".ptr";
					string priceFilePath = AppFolder+"\\Ceny\\" + oldItemCode + "_" + oldId.ToString()+".ptr";
					// The price file Ceny\oldItemCode_oldId.ptr, when present, is moved to the new
					// record's name in the Ceny folder.
					MoveImageSafely(priceFilePath, AppFolder, ItemCode+"_"+PageSize.ToString()+".ptr", priceFileName, "Ceny");
				}

				
				CopyAllImageFormats(AppFolder,oldItemCode,ItemCode,oldId,PageSize);

				
			}
			else
			{
				chkSmazano.Checked = false;
				SaveRecipe();
			}
		}
		
		void txtIngredienceKrat_TextChanged(object sender, EventArgs e)
		{
			// The text is filtered to numeric input before the recalculation is scheduled, so
			// RecalculateIngredients converts only the filtered value.
			FilterNumericTextBox(txtIngredienceKrat);
			timerNasobek.Enabled = false;
			timerNasobek.Enabled = true;
		}
		
		void timerNasobek_Tick(object sender, EventArgs e)
		{
			// Stops the timer first, so each burst of edits runs the recalculation once.
			timerNasobek.Enabled = false;
			RecalculateIngredients();
		}
		
		void txtIngredienceDeleno_TextChanged(object sender, EventArgs e)
		{
			FilterNumericTextBox(txtIngredienceDeleno);
			timerNasobek.Enabled = false;
			timerNasobek.Enabled = true;
		}

		/// <summary>
		/// Only rbKrat has a handler. Both radio buttons share gbZakladniInfo, so checking rbDeleno
		/// unchecks rbKrat and still reaches this code. Only the box of the active mode is enabled.
		/// </summary>
		void rbKrat_CheckedChanged(object sender, EventArgs e)
		{
			if(rbKrat.Checked)
			{
				txtIngredienceDeleno.Enabled = false;
				txtIngredienceKrat.Enabled = true;
			}
			else
			{
				txtIngredienceDeleno.Enabled = true;
				txtIngredienceKrat.Enabled = false;
			}

			timerNasobek.Enabled = false;
			timerNasobek.Enabled = true;

		}
		
		
		void butMinus_Click(object sender, EventArgs e)
		{
			// The rating stays between 1 and 10 symbols. It can never reach zero, so SaveRecipe
			// always stores a count from 1 to 10.
			if (lblHodnoceni.Text.Length > 1)
			{
				lblHodnoceni.Text = lblHodnoceni.Text.Substring(0, lblHodnoceni.Text.Length -1);
			}
		}
		
		void butPlus_Click(object sender, EventArgs e)
		{
			// Adds one ☺ up to the limit of 10 that the designer text starts at.
			if (lblHodnoceni.Text.Length < 10)
			{
				lblHodnoceni.Text = lblHodnoceni.Text + "☺";
			}
		}
		
		void butMinusNarocnost_Click(object sender, EventArgs e)
		{
			// Difficulty follows the same 1-to-10 range as the rating.
			if (lblNarocnost.Text.Length > 1)
			{
				lblNarocnost.Text = lblNarocnost.Text.Substring(0, lblNarocnost.Text.Length -1);
			}
		}
		
		void butPlusNarocnost_Click(object sender, EventArgs e)
		{
			// Adds one ☻ up to 10.
			if (lblNarocnost.Text.Length < 10)
			{
				lblNarocnost.Text = lblNarocnost.Text + "☻";
			}
		}


		void txtJoulu_TextChanged(object sender, EventArgs e)
		{
			// Pokud vyplní joule, prepocte kalorie
			if (IsModified)
			{
				// IsModified works as a re-entry guard. It is cleared before writing txtKalorii,
				// so txtKalorii_TextChanged skips its own conversion and the two boxes do not keep
				// updating each other.
				IsModified = false;
				FilterNumericInput(txtJoulu);
				if(chkPrepocitat.Checked && !string.IsNullOrEmpty(txtJoulu.Text) && txtJoulu.Text != ",")
				{	// Preevod joulu 4,185 J = 1cal 
					txtKalorii.Text = Math.Round(Convert.ToDouble(txtJoulu.Text) * 0.239,3).ToString();  // *0.239
				}

				IsModified = true;
			}
		}
		
		void txtKalorii_TextChanged(object sender, EventArgs e)
		{
			// Pokud vyplní kalorie, prepocte joule
			if(IsModified)
			{
				IsModified = false;
				FilterNumericInput(txtKalorii);
				if(chkPrepocitat.Checked && !string.IsNullOrEmpty(txtKalorii.Text) && txtKalorii.Text != ",")
				{
					// 10 cal gives 41.85 J. Typing 41.85 into joules gives 10.002 cal, because
					// 0.239 is not exactly 1/4.185.
					txtJoulu.Text = Math.Round(Convert.ToDouble(txtKalorii.Text) * 4.185,3).ToString(); 
				}
				IsModified =true;
			}
		}

			
		void butTisk_Click(object sender, EventArgs e)
		{
			// Tisk
			try
			{
				// Copies every field into a PrintData object and opens the print form modally. An
				// unsaved recipe passes "0" as its id. Any exception is shown instead of being
				// thrown.
				PrintData printData = new PrintData();
				printData.Name = txtNazev.Text;
				printData.PrintType = txtTypProTisk.Text;
				printData.Storage = txtUchovavat.Text;
				printData.Freezing = txtZmrazit.Text;
				printData.Literature = txtLiteratura.Text;
				printData.Author = txtAutor.Text;
				printData.Country = txtStat.Text;
				printData.RegistrationNumber = txtEvidCislo.Text;
				printData.Servings = txtPocetPorci.Text;
				printData.Calories = txtKalorii.Text;
				printData.Joules = txtJoulu.Text;
				printData.Hours = txtHodin.Text;
				printData.Minutes = txtMinut.Text;
				printData.Ingredients = txtIngredience.Text;
				printData.ScaledIngredients = txtIngredienceNasobek.Text;
				printData.Procedure = txtPostup.Text;
				printData.Note = txtPoznamkaDetail.Text;
				printData.Rating = lblHodnoceni.Text;
				printData.Difficulty = lblNarocnost.Text;
				printData.PricePerServing = txtCenaJednePorce.Text;
				printData.PriceAllServings = txtCenaVsechPorci.Text;
				printData.Part1 = Manufacturer;
				printData.Part2 = Series;
				printData.Part3 = Variant2;
				printData.RecipeId = PageSize.ToString();
				PrintRecipeForm printForm = new PrintRecipeForm(AppFolder, Texts2, ButtonColor, BackgroundColor, TextBoxColor, printData);

				printForm.ShowDialog();
				
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		void txtHodin_TextChanged(object sender, EventArgs e)
		{
			// Only the numeric filter runs for hours; no other field depends on this value.
			FilterNumericTextBox(txtHodin);
		}
		
		void txtMinut_TextChanged(object sender, EventArgs e)
		{
			FilterNumericTextBox(txtMinut);
		}
		
		void txtPoznamkaDetail_TextChanged(object sender, EventArgs e)
		{
			// Poznamka
			
			if (IsModified)
			{
				// ShowToolTips stops the editor from opening again. After the dialog closes it is
				// set to false, and assigning the edited text then raises TextChanged, which only
				// sets it back to true. If the editor returns the same text, no TextChanged fires
				// and the next event just resets the flag.
				if (ShowToolTips)
				{
					// The editor opens automatically only when the note is longer than 135
					// characters.
					if (txtPoznamkaDetail.Text.Length > 135)
					{
						NoteEditorDialog editor = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 135, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
						editor.ShowDialog();
						ShowToolTips = false;
						txtPoznamkaDetail.Text = editor.txtNote.Text;
						txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
					}
				}
				else
				{
					ShowToolTips = true;
				}
			}
		}
		
		void txtPoznamkaDetail_Enter(object sender, EventArgs e)
		{
			// Poznamka
			if (IsModified)
			{
				if (ShowToolTips)
				{	
					// Entering the note box also opens the editor once the note is longer than 135
					// characters, using the same flag toggle as TextChanged.
					if (txtPoznamkaDetail.Text.Length > 135)
					{
						NoteEditorDialog editor = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor,135, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
						editor.ShowDialog();
						ShowToolTips = false;
						txtPoznamkaDetail.Text = editor.txtNote.Text;
						txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
					}
				}
				else
				{
					ShowToolTips = true;
				}
			}
		}
		
		void txtPoznamkaDetail_DoubleClick(object sender, EventArgs e)
		{
			if (IsModified)
			{
				if (ShowToolTips)
				{
					// A double-click opens the editor whatever the length of the note (threshold
					// 0).
					NoteEditorDialog editor = new NoteEditorDialog(txtPoznamkaDetail, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 0, txtPoznamkaDetail.MaxLength, AppFolder, "Poznamka.txt", UseFormattedCodes);
					editor.ShowDialog();
					ShowToolTips = false;
					txtPoznamkaDetail.Text = editor.txtNote.Text;
					txtPoznamkaDetail.Select(txtPoznamkaDetail.TextLength, 0);
				}
				else
				{
					ShowToolTips = true;
				}
			}
		}

		
		void txtPostup_TextChanged(object sender, EventArgs e)
		{
			// textBoxPostup
			if (IsModified)
			{
				// The procedure uses UseDefaultColors as its re-entry flag in the same way the
				// note uses ShowToolTips, with a threshold of 600 characters.
				if (UseDefaultColors)
				{
					if (txtPostup.Text.Length > 600)
					{
						NoteEditorDialog editor = new NoteEditorDialog(txtPostup, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 600, txtPostup.MaxLength, AppFolder, "Postup.txt",UseFormattedCodes);
						editor.ShowDialog();
						UseDefaultColors = false;
						txtPostup.Text = editor.txtNote.Text;
						txtPostup.Select(txtPostup.TextLength, 0);
					}
				}
				else
				{
					UseDefaultColors = true;
				}
			}
		}
		
		void txtPostup_Enter(object sender, EventArgs e)
		{
			// Postup
			if (IsModified)
			{
				if (UseDefaultColors)
				{
					
					// Entering the procedure box opens the editor when the text is longer than 600
					// characters.
					if (txtPostup.Text.Length > 600)
					{
						NoteEditorDialog editor = new NoteEditorDialog(txtPostup, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 600, txtPostup.MaxLength, AppFolder, "Postup.txt", UseFormattedCodes);
						editor.ShowDialog();
						UseDefaultColors = false;
						txtPostup.Text = editor.txtNote.Text;
						txtPostup.Select(txtPostup.TextLength, 0);
					}
				}
				else
				{
					UseDefaultColors = true;
				}
			}
		}
		
		void txtPostup_DoubleClick(object sender, EventArgs e)
		{
			// Postup - Editor
			if (IsModified)
			{
				if (UseDefaultColors)
				{
					// A double-click opens the procedure editor whatever the length of the text.
					NoteEditorDialog editor = new NoteEditorDialog(txtPostup, Texts2, ButtonColor, BackgroundColor, TextBoxColor, 0, txtPostup.MaxLength, AppFolder, "Postup.txt", UseFormattedCodes);
					editor.ShowDialog();
					UseDefaultColors = false;
					txtPostup.Text = editor.txtNote.Text;
					txtPostup.Select(txtPostup.TextLength, 0);
				}
				else
				{
					UseDefaultColors = true;
				}
			}
		}

		/// <summary>
		/// Handles a drop on a picture slot. A file list wins. Dropped text is accepted only when
		/// IsExporting is set. A slot that already holds a picture asks for confirmation first. An
		/// unsaved recipe is saved to get an id. The file or URL is then stored under
		/// folder\ItemCode_Id plus suffix, and RecordLines[index] gets the full path with the
		/// extension LoadPictureFromFile or LoadPictureFromUrl reports. Any exception shows a
		/// single image-processing error.
		/// </summary>
		void DropPicture(DragEventArgs e, int index, string folder, string suffix, PictureBox picture, PictureBox placeholder)
		{
			e.Effect = DragDropEffects.Move;
			try
			{
				string[] files = (string[]) e.Data.GetData(DataFormats.FileDrop);
				string extension = string.Empty;
				if(files == null)
				{
					// Text se přijímá jen pokud je povolen
					if (!IsExporting)
						return;
				}
				if(!string.IsNullOrEmpty(RecordLines[index]))
				{
					if(MessageBox.Show(Texts2.ConfirmChangeImage, Texts2.ChangeImage, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
					{
						return;
					}
				}
				if(files != null)
				{
					if(files.Length>0)
					{
						// Soubory v casti fotografie
						if(PageSize < 1)
						{
							SaveRecipe();
						}
						if(PageSize < 1)
						{
							return;
						}
						if(LoadPictureFromFile(files[0], picture, placeholder, "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix, Texts2, out extension))
						{
							// The suffix has no dot here, so the dot is added before the
							// extension. This gives the same ItemCode_Ida.ext name that
							// SelectPicture produces.
							RecordLines[index] = AppFolder+"\\"+folder+"\\"+ItemCode+"_"+PageSize.ToString() + suffix+"." + extension;
						}
					}
				}
				else
				{	// Stažený obrázek z internetu
					// Text data that is absent makes ToString throw, which lands in the catch and
					// shows the image error.
					string droppedText = e.Data.GetData(DataFormats.Text).ToString();
					if (PageSize < 1)
					{
						SaveRecipe();
					}
					if (PageSize < 1)
					{
						return;
					}

					if (LoadPictureFromUrl(droppedText, picture, placeholder, "\\" + folder + "\\" + ItemCode + "_" + PageSize.ToString() + suffix, Texts2, out extension))
					{
						RecordLines[index] = AppFolder+"\\"+folder+"\\"+ItemCode+"_"+PageSize.ToString() + suffix+"." + extension;
					}

				}
			}
			catch
			{
				MessageBox.Show(Texts2.ImageProcessingError, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// Every drag is accepted as a move, whatever its data; DropPicture decides what is
		/// actually used.
		/// </summary>
		void panel1_DragEnter(object sender, DragEventArgs e)
		{
			// Obrazek 1
			e.Effect = DragDropEffects.Move;	
		}
		
		void panel1_DragDrop(object sender, DragEventArgs e)
		{
			// Slot 1 stores into RecordLines[1] under Obrazky with suffix "a".
			DropPicture(e, 1,"Obrazky","a",obrazek1,obrazekPrazdny1);
		}
		
		void panel2_DragEnter(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;	
		}
		
		void panel2_DragDrop(object sender, DragEventArgs e)
		{
			// Slot 2 stores into RecordLines[2] under Obrazky with suffix "b".
			DropPicture(e, 2,"Obrazky","b",obrazek2,obrazekPrazdny2);
		}
		
		
	}
}

/*
 * Lets the user drop image files, or a dragged text link, onto a panel and records each image
 * against one catalogue item. Each picture is loaded through inherited helpers into Obrazky, then
 * SaveImageRecord appends one delimited line to the item's catalogue file under Katalogy and
 * writes the note box to a file under Poznamky. Shared fields set in the Load handler drive this:
 * ItemCode names the files, IsReadOnly says whether a catalogue file already existed, and PageSize
 * numbers the record, image file and note alike. Before each write a gate runs: either a total
 * line count over all catalogues, or CheckLicence. CheckLicence builds a serial from stored
 * settings or WMI disk and board queries, compares token-mapped codes with lines of Eula.ptr, and
 * switches UseFormattedCodes, which decides which gate the next save uses.
 */
namespace Zenrilin
{
   using System;
   using System.Windows.Forms;
   using System.Drawing;
   using System.IO;
   using System.Text;


   /// <summary>
   /// Dialog built on CollectionForm, whose inherited members (colour theme, picture loading,
   /// record numbering, text filters and the many code and token properties) do most of the file
   /// and image work here.
   /// </summary>
   public class ImageInsertDialog : CollectionForm
   {
      private System.ComponentModel.IContainer components;
      /// <summary>
      /// Group box around the drop panel; its caption is replaced from the localized texts on load.
      /// </summary>
      private System.Windows.Forms.GroupBox gbObrazek;
      /// <summary>
      /// First of two picture boxes that both go to the picture loaders. Each fills the panel in
      /// zoom mode.
      /// </summary>
      private System.Windows.Forms.PictureBox obrazek1;
      /// <summary>
      /// Drop target: AllowDrop is set in the designer, and its DragDrop and DragEnter handlers are
      /// detached and re-attached around each drop.
      /// </summary>
      private System.Windows.Forms.Panel panel1;
      /// <summary>
      /// Progress label. It is cleared on load and shows the copying text only while a drop is
      /// being processed.
      /// </summary>
      private System.Windows.Forms.Label lblProbihaStahovani;
      private System.Windows.Forms.Button butZavrit;
      private System.Windows.Forms.CheckBox chkUlozitZdroj;
      /// <summary>
      /// One of three checkboxes, with chkDefaultniNazev and chkVlastniNazev, kept as a single
      /// choice by their CheckedChanged handlers; it decides how the stored image name is built.
      /// </summary>
      private System.Windows.Forms.CheckBox chkDoNazvu;
      /// <summary>
      /// Custom image name. It is editable only while chkVlastniNazev is the chosen option, and is
      /// cleared when either of the other two options is picked.
      /// </summary>
      private System.Windows.Forms.TextBox txtNazevObrazku;
      /// <summary>
      /// Second picture box, hidden in the designer, handed to the loaders next to obrazek1.
      /// </summary>
      private System.Windows.Forms.PictureBox obrazek2;
      private System.Windows.Forms.Label lblEvidCislo;
      /// <summary>
      /// Record number typed by the user; the designer limits it to 30 characters, and it is
      /// written into a fixed field of each catalogue line.
      /// </summary>
      private System.Windows.Forms.TextBox txtEvidCislo;
      private System.Windows.Forms.CheckBox chkMimoSbirku;
      private System.Windows.Forms.Label lblPoznamka;
      private System.Windows.Forms.TextBox txtPoznamka;
      private System.Windows.Forms.GroupBox gbZakladniInfo;
      private System.Windows.Forms.CheckBox chkDatumStazeni;
      private System.Windows.Forms.CheckBox chkVlastniNazev;
      private System.Windows.Forms.CheckBox chkDefaultniNazev;
      private System.Windows.Forms.Label lblSufix;
      /// <summary>
      /// Numeric suffix appended to custom and default names. It starts at "1" and is incremented
      /// after each dropped image that gets a name.
      /// </summary>
      private System.Windows.Forms.TextBox txtSufix;

      /// <summary>
      /// Stores every argument in a field for the Load handler to use later; colours take effect
      /// only when ApplyColorTheme runs on load.
      /// </summary>
      public ImageInsertDialog(string appFolder, LocalizedTexts texts, string itemKey, string manufacturer, string series, string variant, Color backgroundColor, Color buttonColor, Color textBoxColor, bool useFormattedCodes, bool showImages, bool isExporting)
      {
         this.AppFolder = appFolder;
         this.Texts2 = new LocalizedTexts();
         this.Texts2 = texts;
         this.ItemKey = itemKey;
         this.Manufacturer = manufacturer;
         this.Series = series;
         this.Variant2 = variant;
         this.BackgroundColor = backgroundColor;
         this.ButtonColor = buttonColor;
         this.TextBoxColor = textBoxColor;
         this.UseFormattedCodes = useFormattedCodes;
         this.ShowImages = showImages;
         this.IsExporting = isExporting;
         
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();
         
         // Keeps each box's tooltip updated on every text change, so long names that do not fit
         // the box can still be read.
         txtNazevObrazku.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(this.txtNazevObrazku);});
         txtEvidCislo.TextChanged += new EventHandler((object s, EventArgs ev) => { UpdateTextBoxTooltip(this.txtEvidCislo); });
      }
      #region "Local"
         /// <summary>
         /// Adds the full context menu to the name box and the record-number box, each with its own
         /// fixed argument, plus the shared texts and the UseFormattedCodes flag as they are at
         /// load time.
         /// </summary>
         private void AddContextMenus()
         {
            AddFullContextMenu(this.txtNazevObrazku, 15, this.Texts2, this.UseFormattedCodes);
            AddFullContextMenu(this.txtEvidCislo, 35, this.Texts2, this.UseFormattedCodes);
         }

         /// <summary>
         /// Runs once when the form loads and sets up every field the drop and save paths depend
         /// on, so none of them is ready before this event.
         /// </summary>
         private void ImageInsertDialog_Load(object sender, System.EventArgs e)
         {
            this.lblProbihaStahovani.Text = string.Empty;
            this.ApplyColorTheme();
            // ReportFooter must exist before any save, because CheckLicence matches it against the
            // start of each Eula.ptr line.
            this.BuildReportFooter();
            this.LoadTexts();
            // The three parts are joined with no separator, for example "AB" + "12" + "x" gives
            // "AB12x", which names Katalogy\AB12x.ptr and prefixes the image and note files.
            this.ItemCode = this.Manufacturer + this.Series + this.Variant2;
            // Checking this fires ChkDoNazvu_CheckedChanged, which unchecks the other two name
            // options and locks the name box, so the original-name option is the starting choice.
            this.chkDoNazvu.Checked = true;
            this.AddContextMenus();
            // True when the call reports the item's catalogue file as missing; the drop handler
            // then numbers from 1 instead of asking for the next record number.
            this.IsReadOnly = IsFileMissing(this.AppFolder + "\\Katalogy\\" + this.ItemCode + ".ptr");
            this.ConfigureToolTipTimings();
            Cursor.Current = Cursors.Default;
         }

         /// <summary>
         /// Joins five inherited code properties and the catalogue code part from the texts.
         /// CheckLicence only accepts an Eula.ptr line whose first six characters equal this
         /// string, so any other length never matches.
         /// </summary>
         private void BuildReportFooter()
         {
            this.ReportFooter = this.NominalCode + this.UnitCode + this.MintCode + this.BrandCode + this.Texts2.CatalogCodePart + this.RarityCode;
         }

         /// <summary>
         /// Replaces every caption with localized text; if any assignment throws, the captions set
         /// so far remain and the image-processing error is shown.
         /// </summary>
         private void LoadTexts()
         {
            try
            {
               this.Text = this.Texts2.Image;
               this.gbZakladniInfo.Text = this.Texts2.BasicInformation;
               this.chkUlozitZdroj.Text = this.Texts2.SaveSource;
               this.chkDoNazvu.Text = this.Texts2.NameAfterOriginalImage;
               this.chkDefaultniNazev.Text = this.Texts2.DefaultName;
               this.chkVlastniNazev.Text = this.Texts2.CustomName;
               this.lblSufix.Text = this.Texts2.Index;
               // The same label reads as an increment number when images are shown, and as a
               // record number otherwise.
               if (this.ShowImages == true)
               {
                  this.lblEvidCislo.Text = this.Texts2.IncrementNumber;
               }
               else
               {
                  this.lblEvidCislo.Text = this.Texts2.RecordNumber;
               }
               this.chkMimoSbirku.Text = this.Texts2.NotInCollection;
               this.chkDatumStazeni.Text = this.Texts2.DownloadDate;
               this.lblPoznamka.Text = this.Texts2.Note;
               this.gbObrazek.Text = this.Texts2.Image;
               this.butZavrit.Text = this.Texts2.Close;
            }
            catch
            {
               MessageBox.Show(this.Texts2.ImageProcessingError, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
         }

         /// <summary>
         /// Appends one catalogue line for an image that was already loaded, then writes the note
         /// file. Only the drop handler calls it, and only after a picture loaded.
         /// </summary>
         private void SaveImageRecord(string source, string imageName)
         {
            // Count gate: with 49 lines in all catalogues the save goes on; with 50 or more a
            // message shows, nothing is written and the dialog stays open.
            if (this.UseFormattedCodes == true && this.CountCatalogRecords() > 49)
            {
               MessageBox.Show(this.Texts2.fdghtuighskhgkrtjgre, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
               return;
            }
            // Licence gate. CheckLicence also rewrites UseFormattedCodes, so a failed check here
            // makes the next save go through the count gate instead.
            if (this.UseFormattedCodes == false && this.CheckLicence() == false)
            {
               MessageBox.Show(this.Texts2.sgfuzrfksdfjhfke, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
               this.DialogResult = DialogResult.Cancel;
               this.Close();
               return;
            }
            try
            {
               // Day, month and year with no leading zeros, joined by dashes, for example day 5
               // and month 3 give "5-3-" followed by the year.
               string today = DateTime.Now.Day + "-" + DateTime.Now.Month + "-" + DateTime.Now.Year;
               string outsideCollection = string.Empty;
               string nameFromOriginal = string.Empty;
               string sourceSaved = string.Empty;
               // Each checked flag is written as DigitOne; an unchecked flag leaves its field
               // empty, not a zero.
               if (this.chkMimoSbirku.Checked)
               {
                  outsideCollection = this.DigitOne;
               }
               if (this.chkDoNazvu.Checked)
               {
                  nameFromOriginal = this.DigitOne;
               }
               if (this.chkUlozitZdroj.Checked)
               {
                  sourceSaved = this.DigitOne;
               }
               string year = string.Empty;
               string month = string.Empty;
               string day = string.Empty;
               // The separate year, month and day fields are filled only when this option is
               // checked, while the joined date in today is written on every record.
               if (this.chkDatumStazeni.Checked)
               {
                  year = DateTime.Now.Year.ToString();
                  month = DateTime.Now.Month.ToString();
                  day = DateTime.Now.Day.ToString();
               }
               StringBuilder record = new StringBuilder();
               // Escaped before the line is built, so that a semicolon in a path or link cannot
               // open an extra field.
               source = source.Replace(";", this.SemicolonMarker);
               // Opened in append mode with UTF-8, so each save adds to the end of the item's
               // catalogue and never rewrites earlier lines.
               using (StreamWriter writer = new StreamWriter(this.AppFolder + "\\\\Katalogy\\\\" + this.ItemCode + ".ptr", true, System.Text.Encoding.UTF8))
               {
                  // Builds one catalogue line. The field order is positional, so the runs of empty
                  // separators must keep their exact count. Adding or dropping one moves every
                  // later field, such as source, record number, flags and dates. Semicolons in the
                  // image name, source and record number are replaced by SemicolonMarker so user
                  // text cannot add a field.
                  record.AppendLine(this.ItemKey + this.FieldSeparator2 + this.Manufacturer + this.FieldSeparator2 + this.Series + this.FieldSeparator2 + this.Variant2 + this.FieldSeparator2 + Convert.ToString(this.PageSize) + this.FieldSeparator2 + this.DigitOne + this.FieldSeparator2 + this.DigitZero + this.FieldSeparator2 + imageName.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + source + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + nameFromOriginal + this.FieldSeparator2 + sourceSaved + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.txtEvidCislo.Text.Replace(";", this.SemicolonMarker) + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + outsideCollection + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + year + this.FieldSeparator2 + month + this.FieldSeparator2 + day + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2 + today + this.FieldSeparator2 + this.FieldSeparator2 + this.FieldSeparator2);
                  // Every CR and LF, including any in user text, is removed and one CRLF is added,
                  // so each record is exactly one line; CountCatalogRecords and record numbering
                  // both rely on one line per record.
                  writer.Write(record.ToString().Replace("\n", "").Replace("\r", "")+"\r\n");
                  writer.Close();
                  // Remembers the date string just written, for inherited code that reads
                  // SourceNotes.
                  this.SourceNotes = today;
               }
               // After a first successful write the catalogue file exists, so later drops in this
               // dialog use GetNextRecordNumber instead of restarting at 1.
               this.IsReadOnly = false;
               // The note is keyed by ItemCode and PageSize, the same number the catalogue line
               // and image file use, for example AB12x_3.ptr for record 3.
               this.WriteTextFile(this.AppFolder + "\\Poznamky\\" + this.ItemCode + "_" + this.PageSize.ToString() + ".ptr", this.txtPoznamka.Text);
            }
            catch (Exception ex)
            {
               MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
         }

         /// <summary>
         /// Handles a drop. File drops are processed one by one; any other drop is read as text and
         /// passed to the URL loader.
         /// </summary>
         private void Panel1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
         {
            e.Effect = System.Windows.Forms.DragDropEffects.Move;
            try
            {
               // Both drag handlers are detached while this runs so the panel does not begin
               // another drop in the middle of one; the finally block re-attaches them on every
               // exit, including the early return.
               this.panel1.DragDrop -= new System.Windows.Forms.DragEventHandler(this.Panel1_DragDrop);
               this.panel1.DragEnter -= new System.Windows.Forms.DragEventHandler(this.Panel1_DragEnter);
               string[] files = (string[])e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop);
               string loadedPath = string.Empty;
               // Without files the handler leaves here unless IsExporting is set; then it falls
               // through to the text branch.
               if (files == null && this.IsExporting == false)
               {
                  return;
               }
               this.lblProbihaStahovani.Text = this.Texts2.CopyingImageInProgress;
               string imageName = string.Empty;
               string source = string.Empty;
               // With no catalogue yet numbering starts at 1; otherwise the next free number is
               // taken from the existing catalogue.
               if (this.IsReadOnly == true)
               {
                  this.PageSize = 1;
               }
               else
               {
                  this.PageSize = this.GetNextRecordNumber(this.AppFolder + "\\Katalogy\\" + this.ItemCode + ".ptr");
               }
               if (files != null)
               {
                  // Each file gets the current PageSize, which then goes up by one. Starting at 4,
                  // three files use 4, 5 and 6, and the number advances even when a picture fails
                  // to load.
                  for (int i = 0; i < files.Length; i++)
                  {
                     // The full dropped path is kept as the source only when saving the source is
                     // checked; otherwise it stays empty.
                     if (this.chkUlozitZdroj.Checked == true)
                     {
                        source = files[i];
                     }
                     if (this.chkDoNazvu.Checked == true)
                     {
                        // The original name is the text after the last backslash of the path, for
                        // example "photo.jpg" from "C:\img\photo.jpg".
                        imageName = this.GetLastSegment(files[i], '\\');
                     }
                     else if (chkVlastniNazev.Checked == true)
                     {
                        imageName = this.txtNazevObrazku.Text + this.txtSufix.Text;
                     }
                     else
                     {
                        imageName = "Obrázek" + this.txtSufix.Text;
                     }
                     // The name is built first, then the suffix goes up, so with suffix "1" this
                     // image gets "…1" and the box then shows "2". Text that is not a number makes
                     // Convert.ToInt32 throw, which the outer catch reports.
                     if (!string.IsNullOrEmpty(txtSufix.Text))
                     {
                        this.txtSufix.Text = (Convert.ToInt32(this.txtSufix.Text) + 1).ToString();
                     }
                     // A record is saved only when the picture loader returns true; its target
                     // name is built from ItemCode, PageSize and the letter "a".
                     if (this.LoadPictureFromFile(files[i], this.obrazek1, this.obrazek2, "\\\\Obrazky\\\\" + this.ItemCode + "_" + this.PageSize.ToString() + "a", this.Texts2, out loadedPath) == true)
                     {
                        this.SaveImageRecord(source, imageName);
                     }
                     this.PageSize++;
                  }
               }
               else
               {
                  // If the drop has no text format, GetData returns null and ToString throws; the
                  // outer catch then shows the image-processing error.
                  string droppedText = e.Data.GetData(System.Windows.Forms.DataFormats.Text).ToString();
                  if (this.chkUlozitZdroj.Checked == true)
                  {
                     source = droppedText;
                  }
                  if (this.chkDoNazvu.Checked == true)
                  {
                     // For a link the original name is the part after the last forward slash.
                     imageName = this.GetLastSegment(droppedText, '/');
                  }
                  else if (chkVlastniNazev.Checked == true)
                  {
                     imageName = this.txtNazevObrazku.Text + this.txtSufix.Text;
                  }
                  else
                  {
                     imageName = "Obrázek" + this.txtSufix.Text;
                  }
                  
                  if (!string.IsNullOrEmpty(txtSufix.Text))
                  {
                     this.txtSufix.Text = (Convert.ToInt32(this.txtSufix.Text) + 1).ToString();
                  }
                  // Unlike the file loop, PageSize is not advanced here, since only one image can
                  // come from a text drop.
                  if (this.LoadPictureFromUrl(droppedText, this.obrazek1, this.obrazek2, "\\\\Obrazky\\\\" + this.ItemCode + "_" + this.PageSize.ToString() + "a", this.Texts2, out loadedPath) == true)
                  {
                     this.SaveImageRecord(source, imageName);
                  }
               }
            }
            catch
            {
               MessageBox.Show(this.Texts2.ImageProcessingError, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
               this.lblProbihaStahovani.Text = string.Empty;
               this.panel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.Panel1_DragDrop);
               this.panel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.Panel1_DragEnter);
            }
         }

         /// <summary>
         /// Accepts every drag as a move whatever it carries; the drop handler decides what the
         /// data is.
         /// </summary>
         private void Panel1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
         {
            e.Effect = System.Windows.Forms.DragDropEffects.Move;
         }

         /// <summary>
         /// Closes with Cancel. The button also has Cancel as its DialogResult in the designer.
         /// </summary>
         private void ButZavrit_Click(object sender, System.EventArgs e)
         {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
         }

         /// <summary>
         /// Returns whether a licence code in Eula.ptr matches this machine, and sets
         /// UseFormattedCodes to the opposite of a success. Any exception, such as a missing
         /// Eula.ptr, gives false.
         /// </summary>
         private bool CheckLicence()
         {
            bool result = true;
            StreamReader reader = null;
            try
            {
               string serial = string.Empty;
               try
               {
                  // The stored serial comes first. A value that is empty once spaces are removed
                  // counts as absent and sends control to the hardware lookup below.
                  serial = (string)this.Texts2.StoredSettings[this.Texts2.SerialNumberProperty];
                  string compactSerial = serial.Replace(" ", "");
                  if (string.IsNullOrEmpty(compactSerial))
                  {
                     serial = string.Empty;
                  }
                  if (string.IsNullOrEmpty(serial))
                  {
                     try
                     {
                        // Queries the disk searcher. When several objects come back, the value
                        // from the last one wins; with none the serial stays empty and the board
                        // lookup is used.
                        System.Management.ManagementObjectCollection diskObjects = this.Texts2.DiskSearcher.Get();
                        string diskSerial = "";
                        foreach (System.Management.ManagementObject diskObject in diskObjects)
                        {
                           //nacteni serioveho cisla
                           diskSerial = diskObject[this.Texts2.SerialNumberProperty].ToString();
                        }
                        string compactDiskSerial = diskSerial.Replace(" ", "");
                        if (string.IsNullOrEmpty(compactDiskSerial))
                        {
                           diskSerial = string.Empty;
                        }
                        // A disk serial is used only if it is not empty and does not contain the
                        // invalid marker; otherwise the board serial is taken, or the board
                        // fallback if that query throws.
                        if (diskSerial.IndexOf(this.Texts2.InvalidSerialMarker) == -1 && !string.IsNullOrEmpty(diskSerial))
                        {
                           serial = diskSerial;
                        }
                        else
                        {
                           try
                           {
                              System.Management.ManagementObjectCollection boardObjects = this.Texts2.BoardSearcher.Get();
                              string boardSerial = "";
                              foreach (System.Management.ManagementObject boardObject in boardObjects)
                              {
                                 //nacteni serioveho cisla
                                 boardSerial = boardObject[this.Texts2.BoardSerialProperty].ToString();
                              }
                              serial = boardSerial;
                           }
                           catch
                           {
                              serial = this.Texts2.BoardFallbackSerial;
                           }
                        }
                     }
                     catch
                     {
                        // Any failure in the disk query itself, outside the board fallback, ends
                        // at the default serial.
                        serial = this.Texts2.DefaultSerial;
                     }
                  }
               }
               catch
               {
                  // If reading the stored setting throws, for example on a failed cast, the same
                  // disk then board lookup runs as for a blank stored serial.
                  try
                  {
                     System.Management.ManagementObjectCollection diskObjects = this.Texts2.DiskSearcher.Get();
                     string diskSerial = "";
                     foreach (System.Management.ManagementObject diskObject in diskObjects)
                     {
                        //nacteni serioveho cisla
                        diskSerial = diskObject[this.Texts2.SerialNumberProperty].ToString();
                     }
                     string compactDiskSerial = diskSerial.Replace(" ", "");
                     if (string.IsNullOrEmpty(compactDiskSerial))
                     {
                        diskSerial = string.Empty;
                     }
                     if (diskSerial.IndexOf(this.Texts2.InvalidSerialMarker) == -1 && !string.IsNullOrEmpty(diskSerial))
                     {
                        serial = diskSerial;
                     }
                     else
                     {
                        try
                        {
                           System.Management.ManagementObjectCollection boardObjects = this.Texts2.BoardSearcher.Get();
                           string boardSerial = "";
                           foreach (System.Management.ManagementObject boardObject in boardObjects)
                           {
                              //nacteni serioveho cisla
                              boardSerial = boardObject[this.Texts2.BoardSerialProperty].ToString();
                           }
                           serial = boardSerial;
                        }
                        catch
                        {
                           serial = this.Texts2.BoardFallbackSerial;
                        }
                     }
                  }
                  catch
                  {
                     serial = this.Texts2.DefaultSerial;
                  }
               }
               // Each line is a six-character prefix followed by a code. Only lines longer than
               // nine characters whose prefix equals ReportFooter are checked, and the code is
               // everything after position six.
               reader = new StreamReader(this.AppFolder + "\\Nastaveni\\Eula.ptr");
               string line = "";
               while (reader.EndOfStream != true)
               {
                  line = reader.ReadLine();
                  if (!string.IsNullOrEmpty(line) && line.Length > 9 && line.Substring(0, 6) == this.ReportFooter)
                  {
                     // The code is checked against both the chosen serial and a fresh hardware
                     // serial. The first passing line returns true at once, while a failing line
                     // only records false and the loop goes on, so a later matching line can still
                     // succeed.
                     if (this.IsLicenceValid(serial, GetHardwareSerial(), line.Substring(6, line.Length - 6)) == false)
                     {
                        this.UseFormattedCodes = true;
                        result = false;
                     }
                     else
                     {
                        this.UseFormattedCodes = false;
                        return true;
                     }
                  }
               }
            }
            catch
            {
               // Any exception, including a missing file or a short line, leaves formatted codes
               // on and the result false.
               this.UseFormattedCodes = true;
               result = false;
            }
            finally
            {
               // The reader is closed on every path, including the early return and the catch.
               if (reader != null)
               {
                  reader.Close();
               }
            }
            return result;
         }

         /// <summary>
         /// Reads a hardware serial with the same rules as CheckLicence but ignores stored
         /// settings, so IsLicenceValid can also try the machine's own value.
         /// </summary>
         private string GetHardwareSerial()
         {
            string hardwareSerial = string.Empty;
            try
            {
               System.Management.ManagementObjectCollection diskObjects = this.Texts2.DiskSearcher.Get();
               string diskSerial = "";
               foreach (System.Management.ManagementObject diskObject in diskObjects)
               {
                  //nacteni serioveho cisla
                  diskSerial = diskObject[this.Texts2.SerialNumberProperty].ToString();
               }
               string compactDiskSerial = diskSerial.Replace(" ", "");
               if (string.IsNullOrEmpty(compactDiskSerial))
               {
                  diskSerial = string.Empty;
               }
               // Same acceptance rule as in CheckLicence: not empty and without the invalid
               // marker, or else the board serial is used.
               if (diskSerial.IndexOf(this.Texts2.InvalidSerialMarker) == -1 && !string.IsNullOrEmpty(diskSerial))
               {
                  hardwareSerial = diskSerial;
               }
               else
               {
                  try
                  {
                     System.Management.ManagementObjectCollection boardObjects = this.Texts2.BoardSearcher.Get();
                     string boardSerial = "";
                     foreach (System.Management.ManagementObject boardObject in boardObjects)
                     {
                        //nacteni serioveho cisla
                        boardSerial = boardObject[this.Texts2.BoardSerialProperty].ToString();
                     }
                     hardwareSerial = boardSerial;
                  }
                  catch
                  {
                     // Board failure after a rejected disk value gives the board fallback, while a
                     // failed disk query that is followed by a failed board query gives the
                     // default serial.
                     hardwareSerial = this.Texts2.BoardFallbackSerial;
                  }
               }
            }
            catch
            {
               try
               {
                  System.Management.ManagementObjectCollection boardObjects = this.Texts2.BoardSearcher.Get();
                  string boardSerial = "";
                  foreach (System.Management.ManagementObject boardObject in boardObjects)
                  {
                     //nacteni serioveho cisla
                     boardSerial = boardObject[this.Texts2.BoardSerialProperty].ToString();
                  }
                  hardwareSerial = boardSerial;
               }
               catch
               {
                  hardwareSerial = this.Texts2.DefaultSerial;
               }
            }
            return hardwareSerial;
         }

         /// <summary>
         /// Maps each character of serial to a token from the primary table by exact one-character
         /// comparison, in the fixed order of the branches, and joins the tokens. It is true only
         /// if the result equals expectedCode and the extra AreEqualIfEnabled check passes; an
         /// empty or null serial gives false.
         /// </summary>
         private bool MatchesPrimaryCode(string serial, string expectedCode)
         {
            bool matches = false;
            if (!string.IsNullOrEmpty(serial))
            {
               string code = string.Empty;
               for (int i = 0; i < serial.Length; i++)
               {
                  // The first branch whose key equals the character wins, so a character that
                  // equals two keys always takes the earlier branch.
                  string character = "";
                  character = serial.Substring(i, 1);
                  if (character == this.Texts2.KeyCharOne)
                  {
                     code = code + this.Texts2.CodeToken1;
                  }
                  else if (character == this.Texts2.KeyCharTwo)
                  {
                     code = code + this.RArsFormat;
                  }
                  else if (character == this.Texts2.KeyCharThree)
                  {
                     code = code + this.Texts2.CodeToken3;
                  }
                  else if (character == this.Texts2.KeyCharFour)
                  {
                     code = code + this.Texts2.CodeToken4;
                  }
                  else if (character == this.PatternTokenFive)
                  {
                     code = code + this.PatternTokenSgr;
                  }
                  else if (character == this.PatternTokenSix)
                  {
                     code = code + this.Texts2.CodeToken6;
                  }
                  else if (character == this.PatternTokenSeven)
                  {
                     code = code + this.PatternTokenCs;
                  }
                  else if (character == this.Texts2.KeyCharEight)
                  {
                     code = code + this.PatternTokenWe21;
                  }
                  else if (character == this.Texts2.KeyCharNine)
                  {
                     code = code + this.PatternTokenWe;
                  }
                  else if (character == this.PatternTokenZero)
                  {
                     code = code + this.Texts2.CodeToken10;
                  }
                  else if (character == this.PatternTokenDash)
                  {
                     code = code + this.Texts2.CodeToken11;
                  }
                  else if (character == this.PatternTokenOLetter)
                  {
                     code = code + this.Texts2.CodeToken12;
                  }
                  else if (character == this.Texts2.KeyCharThirteen)
                  {
                     code = code + this.Texts2.CodeToken13;
                  }
                  else if (character == this.PatternTokenMLetter)
                  {
                     code = code + this.Texts2.CodeToken13;
                  }
                  else if (character == this.PatternTokenALetter)
                  {
                     code = code + this.PatternTokenTO0;
                  }
                  else if (character == this.Texts2.KeyCharSixteen)
                  {
                     code = code + this.PatternTokenWetO;
                  }
                  else if (character == this.PatternTokenCLetter)
                  {
                     code = code + this.Texts2.CodeToken11;
                  }
                  else if (character == this.Texts2.KeyCharEighteen)
                  {
                     code = code + this.Texts2.CodeToken10;
                  }
                  else if (character == this.PatternTokenFLetter)
                  {
                     code = code + this.PatternToken27ap;
                  }
                  else
                  {
                     // Any character not found in the table still adds the default token, so the
                     // mapped code has one token per input character.
                     code = code + this.Texts2.CodeTokenDefault;
                  }
               }
               if (code == expectedCode && this.AreEqualIfEnabled(false, this.PatternTokenWxP, this.Texts2.LicenceCheckToken) == true)
               {
                  matches = true;
               }
            }
            return matches;
         }

         /// <summary>
         /// Tries three ways in order and stops at the first success: the primary table on the
         /// chosen serial, the primary table on the hardware serial, then the alternate table on
         /// the chosen serial only.
         /// </summary>
         private bool IsLicenceValid(string serial, string hardwareSerial, string expectedCode)
         {
            bool valid = false;
            if (this.MatchesPrimaryCode(serial, expectedCode) == true)
            {
               return true;
            }
            if (this.MatchesPrimaryCode(hardwareSerial, expectedCode) == true)
            {
               return true;
            }
            // The alternate table is applied only to the chosen serial, never to the hardware
            // serial, and an empty serial skips it, giving false.
            if (!string.IsNullOrEmpty(serial))
            {
               string code = string.Empty;
               for (int i = 0; i < serial.Length; i++)
               {
                  string character = "";
                  character = serial.Substring(i, 1);
                  if (character == this.Texts2.KeyCharOne)
                  {
                     code = code + this.Texts2.AltToken1;
                  }
                  else if (character == this.Texts2.KeyCharTwo)
                  {
                     code = code + this.ZprFormat;
                  }
                  else if (character == this.Texts2.KeyCharThree)
                  {
                     code = code + this.Texts2.AltToken3;
                  }
                  else if (character == this.Texts2.KeyCharFour)
                  {
                     code = code + this.Texts2.AltToken4;
                  }
                  else if (character == this.PatternTokenFive)
                  {
                     code = code + this.PatternTokenF;
                  }
                  else if (character == this.PatternTokenSix)
                  {
                     code = code + this.Texts2.AltToken6;
                  }
                  else if (character == this.PatternTokenSeven)
                  {
                     code = code + this.PatternTokenA;
                  }
                  else if (character == this.Texts2.KeyCharEight)
                  {
                     code = code + this.PatternTokenRWe;
                  }
                  else if (character == this.Texts2.KeyCharNine)
                  {
                     code = code + this.PatternTokenDigits;
                  }
                  else if (character == this.PatternTokenZero)
                  {
                     code = code + this.Texts2.AltToken10;
                  }
                  else if (character == this.PatternTokenDash)
                  {
                     code = code + this.Texts2.AltToken11;
                  }
                  else if (character == this.PatternTokenOLetter)
                  {
                     code = code + this.Texts2.AltToken12;
                  }
                  else if (character == this.Texts2.KeyCharThirteen)
                  {
                     code = code + this.Texts2.AltToken13;
                  }
                  else if (character == this.PatternTokenMLetter)
                  {
                     code = code + this.Texts2.AltToken14;
                  }
                  else if (character == this.PatternTokenALetter)
                  {
                     code = code + this.PatternTokenO0tR;
                  }
                  else if (character == this.Texts2.KeyCharSixteen)
                  {
                     code = code + this.PatternTokenO0R;
                  }
                  else if (character == this.PatternTokenCLetter)
                  {
                     code = code + this.PatternTokenO0t;
                  }
                  else if (character == this.Texts2.KeyCharEighteen)
                  {
                     code = code + this.Texts2.AltToken18;
                  }
                  else if (character == this.PatternTokenFLetter)
                  {
                     code = code + this.PatternToken26tw;
                  }
                  else
                  {
                     code = code + this.Texts2.AltTokenDefault;
                  }
               }
               if (code == expectedCode && this.AreEqualIfEnabled(false, this.PatternTokenWxP, this.Texts2.LicenceCheckToken) == true)
               {
                  valid = true;
               }
               // An alternate-table match must also appear in the list of valid codes, which a
               // primary match never has to.
               if (valid == true)
               {
                  valid = this.IsKnownCode(code);
               }
            }
            return valid;
         }

         /// <summary>
         /// Splits ValidLicenceCodes on semicolons and returns true on the first entry that is
         /// exactly equal, with case and whitespace counting.
         /// </summary>
         private bool IsKnownCode(string code)
         {
            bool known = false;
            string[] knownCodes = null;
            knownCodes = this.Texts2.ValidLicenceCodes.Split(new char[] { ';' });
            foreach (string knownCode in knownCodes)
            {
               if (code == knownCode)
               {
                  return true;
               }
            }
            return known;
         }

         /// <summary>
         /// Counts lines across all .ptr files in Katalogy except Zenrilin.ptr. Each line counts as
         /// one record, including blank lines. A missing folder throws, which SaveImageRecord has
         /// no catch for.
         /// </summary>
         private int CountCatalogRecords()
         {
            int count = 0;
            System.IO.DirectoryInfo file = new DirectoryInfo(this.AppFolder + "\\Katalogy\\");
            foreach (System.IO.FileInfo catalogFile in file.GetFiles("*.ptr"))
            {
               string fileName = catalogFile.Name;
               if (fileName == "Zenrilin.ptr")
               {
                  continue;
               }
               // Every line read adds one to the count whatever it contains, which matches the one
               // line per record that SaveImageRecord writes.
               StreamReader sr = new StreamReader(this.AppFolder + "\\Katalogy\\" + fileName);
               while (sr.EndOfStream != true)
               {
                  sr.ReadLine();
                  count++;
               }
               sr.Close();
            }
            return count;
         }

         /// <summary>
         /// Makes the original-name option the only choice. The other two handlers are detached
         /// first so that unchecking them does not run their own logic; this handler stays
         /// attached, so clicking the already checked box checks it again instead of leaving no
         /// option.
         /// </summary>
         private void ChkDoNazvu_CheckedChanged(object sender, System.EventArgs e)
         {
            this.chkDefaultniNazev.CheckedChanged -= new System.EventHandler(this.ChkDefaultniNazev_CheckedChanged);
            this.chkVlastniNazev.CheckedChanged -= new System.EventHandler(this.ChkVlastniNazev_CheckedChanged);
            this.chkDoNazvu.Checked = true;
            this.chkDefaultniNazev.Checked = false;
            this.chkVlastniNazev.Checked = false;
            // The name box is emptied and locked, since this mode takes the name from the dropped
            // path or link.
            this.txtNazevObrazku.Text = "";
            this.txtNazevObrazku.ReadOnly = true;
            this.chkDefaultniNazev.CheckedChanged += new System.EventHandler(this.ChkDefaultniNazev_CheckedChanged);
            this.chkVlastniNazev.CheckedChanged += new System.EventHandler(this.ChkVlastniNazev_CheckedChanged);
         }

         /// <summary>
         /// Same pattern for the default name, "Obrázek" plus the suffix, which also needs no typed
         /// name and locks the box.
         /// </summary>
         private void ChkDefaultniNazev_CheckedChanged(object sender, System.EventArgs e)
         {
            this.chkDoNazvu.CheckedChanged -= new System.EventHandler(this.ChkDoNazvu_CheckedChanged);
            this.chkVlastniNazev.CheckedChanged -= new System.EventHandler(this.ChkVlastniNazev_CheckedChanged);
            this.chkDefaultniNazev.Checked = true;
            this.chkDoNazvu.Checked = false;
            this.chkVlastniNazev.Checked = false;
            this.txtNazevObrazku.Text = "";
            this.txtNazevObrazku.ReadOnly = true;
            this.chkDoNazvu.CheckedChanged += new System.EventHandler(this.ChkDoNazvu_CheckedChanged);
            this.chkVlastniNazev.CheckedChanged += new System.EventHandler(this.ChkVlastniNazev_CheckedChanged);
         }

         /// <summary>
         /// Chooses the custom name and unlocks the name box; any text already in it is kept for
         /// the next drop.
         /// </summary>
         private void ChkVlastniNazev_CheckedChanged(object sender, System.EventArgs e)
         {
            this.chkDoNazvu.CheckedChanged -= new System.EventHandler(this.ChkDoNazvu_CheckedChanged);
            this.chkDefaultniNazev.CheckedChanged -= new System.EventHandler(this.ChkDefaultniNazev_CheckedChanged);
            this.chkVlastniNazev.Checked = true;
            this.chkDoNazvu.Checked = false;
            this.chkDefaultniNazev.Checked = false;
            this.txtNazevObrazku.ReadOnly = false;
            this.chkDoNazvu.CheckedChanged += new System.EventHandler(this.ChkDoNazvu_CheckedChanged);
            this.chkDefaultniNazev.CheckedChanged += new System.EventHandler(this.ChkDefaultniNazev_CheckedChanged);
         }
      #endregion
      #region "Social"
            /// <summary>
            /// Runs the inherited numeric filter on every change, which matters because the drop
            /// handler parses this text with Convert.ToInt32.
            /// </summary>
            private void TxtSufix_TextChanged(object sender, System.EventArgs e)
            {
                this.FilterNumericTextBox(this.txtSufix);
            }
      #endregion
      #region " Designer generated code "
      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         // Container components are released only on an explicit dispose; the base class then
         // disposes the form and its controls.
         if( disposing )
         {
            if (components != null) 
            {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent() {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageInsertDialog));
         this.gbObrazek = new System.Windows.Forms.GroupBox();
         this.panel1 = new System.Windows.Forms.Panel();
         this.obrazek2 = new System.Windows.Forms.PictureBox();
         this.obrazek1 = new System.Windows.Forms.PictureBox();
         this.lblProbihaStahovani = new System.Windows.Forms.Label();
         this.butZavrit = new System.Windows.Forms.Button();
         this.chkUlozitZdroj = new System.Windows.Forms.CheckBox();
         this.chkDoNazvu = new System.Windows.Forms.CheckBox();
         this.txtNazevObrazku = new System.Windows.Forms.TextBox();
         this.lblEvidCislo = new System.Windows.Forms.Label();
         this.txtEvidCislo = new System.Windows.Forms.TextBox();
         this.chkMimoSbirku = new System.Windows.Forms.CheckBox();
         this.lblPoznamka = new System.Windows.Forms.Label();
         this.txtPoznamka = new System.Windows.Forms.TextBox();
         this.gbZakladniInfo = new System.Windows.Forms.GroupBox();
         this.lblSufix = new System.Windows.Forms.Label();
         this.txtSufix = new System.Windows.Forms.TextBox();
         this.chkVlastniNazev = new System.Windows.Forms.CheckBox();
         this.chkDefaultniNazev = new System.Windows.Forms.CheckBox();
         this.chkDatumStazeni = new System.Windows.Forms.CheckBox();
         this.gbObrazek.SuspendLayout();
         this.panel1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.obrazek2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).BeginInit();
         this.gbZakladniInfo.SuspendLayout();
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
         // gbObrazek
         // 
         this.gbObrazek.Anchor = System.Windows.Forms.AnchorStyles.None;
         this.gbObrazek.Controls.Add(this.panel1);
         this.gbObrazek.Location = new System.Drawing.Point(313, 3);
         this.gbObrazek.Name = "gbObrazek";
         this.gbObrazek.Size = new System.Drawing.Size(324, 337);
         this.gbObrazek.TabIndex = 5;
         this.gbObrazek.TabStop = false;
         this.gbObrazek.Text = "Obrázek";
         // 
         // panel1
         // 
         this.panel1.AllowDrop = true;
         this.panel1.Controls.Add(this.obrazek2);
         this.panel1.Controls.Add(this.obrazek1);
         this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.panel1.Location = new System.Drawing.Point(3, 16);
         this.panel1.Name = "panel1";
         this.panel1.Size = new System.Drawing.Size(318, 318);
         this.panel1.TabIndex = 6;
         this.panel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.Panel1_DragDrop);
         this.panel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.Panel1_DragEnter);
         // 
         // obrazek2
         // 
         this.obrazek2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                     | System.Windows.Forms.AnchorStyles.Left)
                     | System.Windows.Forms.AnchorStyles.Right)));
         this.obrazek2.Location = new System.Drawing.Point(4, 4);
         this.obrazek2.Name = "obrazek2";
         this.obrazek2.Size = new System.Drawing.Size(310, 310);
         this.obrazek2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
         this.obrazek2.TabIndex = 13;
         this.obrazek2.TabStop = false;
         this.obrazek2.Visible = false;
         // 
         // obrazek1
         // 
         this.obrazek1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                     | System.Windows.Forms.AnchorStyles.Left)
                     | System.Windows.Forms.AnchorStyles.Right)));
         this.obrazek1.Location = new System.Drawing.Point(4, 4);
         this.obrazek1.Name = "obrazek1";
         this.obrazek1.Size = new System.Drawing.Size(310, 310);
         this.obrazek1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
         this.obrazek1.TabIndex = 2;
         this.obrazek1.TabStop = false;
         // 
         // lblProbihaStahovani
         // 
         this.lblProbihaStahovani.AutoSize = true;
         this.lblProbihaStahovani.Location = new System.Drawing.Point(319, 353);
         this.lblProbihaStahovani.Name = "lblProbihaStahovani";
         this.lblProbihaStahovani.Size = new System.Drawing.Size(28, 13);
         this.lblProbihaStahovani.TabIndex = 6;
         this.lblProbihaStahovani.Text = "XXX";
         // 
         // butZavrit
         // 
         this.butZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.butZavrit.BackColor = System.Drawing.Color.Aquamarine;
         this.butZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.butZavrit.Location = new System.Drawing.Point(549, 343);
         this.butZavrit.Name = "butZavrit";
         this.butZavrit.Size = new System.Drawing.Size(90, 23);
         this.butZavrit.TabIndex = 9;
         this.butZavrit.Text = "Zavřít";
         this.butZavrit.UseVisualStyleBackColor = false;
         this.butZavrit.Click += new System.EventHandler(this.ButZavrit_Click);
         // 
         // chkUlozitZdroj
         // 
         this.chkUlozitZdroj.AutoSize = true;
         this.chkUlozitZdroj.Location = new System.Drawing.Point(7, 19);
         this.chkUlozitZdroj.Name = "chkUlozitZdroj";
         this.chkUlozitZdroj.Size = new System.Drawing.Size(77, 17);
         this.chkUlozitZdroj.TabIndex = 1;
         this.chkUlozitZdroj.Text = "Uložit zdroj";
         this.chkUlozitZdroj.UseVisualStyleBackColor = true;
         // 
         // chkDoNazvu
         // 
         this.chkDoNazvu.AutoSize = true;
         this.chkDoNazvu.Location = new System.Drawing.Point(7, 36);
         this.chkDoNazvu.Name = "chkDoNazvu";
         this.chkDoNazvu.Size = new System.Drawing.Size(188, 17);
         this.chkDoNazvu.TabIndex = 2;
         this.chkDoNazvu.Text = "Do názvu původní název obrázku";
         this.chkDoNazvu.UseVisualStyleBackColor = true;
         this.chkDoNazvu.CheckedChanged += new System.EventHandler(this.ChkDoNazvu_CheckedChanged);
         // 
         // txtNazevObrazku
         // 
         this.txtNazevObrazku.Location = new System.Drawing.Point(7, 88);
         this.txtNazevObrazku.Name = "txtNazevObrazku";
         this.txtNazevObrazku.ReadOnly = true;
         this.txtNazevObrazku.Size = new System.Drawing.Size(272, 20);
         this.txtNazevObrazku.TabIndex = 6;
         // 
         // lblEvidCislo
         // 
         this.lblEvidCislo.AutoSize = true;
         this.lblEvidCislo.Location = new System.Drawing.Point(7, 117);
         this.lblEvidCislo.Name = "lblEvidCislo";
         this.lblEvidCislo.Size = new System.Drawing.Size(82, 13);
         this.lblEvidCislo.TabIndex = 22;
         this.lblEvidCislo.Text = "Evidenční číslo";
         // 
         // txtEvidCislo
         // 
         this.txtEvidCislo.BackColor = System.Drawing.Color.LightCyan;
         this.txtEvidCislo.Location = new System.Drawing.Point(109, 114);
         this.txtEvidCislo.MaxLength = 30;
         this.txtEvidCislo.Name = "txtEvidCislo";
         this.txtEvidCislo.Size = new System.Drawing.Size(170, 20);
         this.txtEvidCislo.TabIndex = 7;
         // 
         // chkMimoSbirku
         // 
         this.chkMimoSbirku.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.chkMimoSbirku.AutoSize = true;
         this.chkMimoSbirku.Location = new System.Drawing.Point(7, 139);
         this.chkMimoSbirku.Name = "chkMimoSbirku";
         this.chkMimoSbirku.Size = new System.Drawing.Size(84, 17);
         this.chkMimoSbirku.TabIndex = 8;
         this.chkMimoSbirku.Text = "Mimo sbírku";
         this.chkMimoSbirku.UseVisualStyleBackColor = true;
         // 
         // lblPoznamka
         // 
         this.lblPoznamka.AutoSize = true;
         this.lblPoznamka.Location = new System.Drawing.Point(7, 173);
         this.lblPoznamka.Name = "lblPoznamka";
         this.lblPoznamka.Size = new System.Drawing.Size(57, 13);
         this.lblPoznamka.TabIndex = 24;
         this.lblPoznamka.Text = "Poznámka";
         // 
         // txtPoznamka
         // 
         this.txtPoznamka.BackColor = System.Drawing.Color.LightCyan;
         this.txtPoznamka.Location = new System.Drawing.Point(7, 189);
         this.txtPoznamka.MaxLength = 5000;
         this.txtPoznamka.Multiline = true;
         this.txtPoznamka.Name = "txtPoznamka";
         this.txtPoznamka.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
         this.txtPoznamka.Size = new System.Drawing.Size(272, 141);
         this.txtPoznamka.TabIndex = 10;
         // 
         // gbZakladniInfo
         // 
         this.gbZakladniInfo.Controls.Add(this.lblSufix);
         this.gbZakladniInfo.Controls.Add(this.txtSufix);
         this.gbZakladniInfo.Controls.Add(this.chkVlastniNazev);
         this.gbZakladniInfo.Controls.Add(this.chkDefaultniNazev);
         this.gbZakladniInfo.Controls.Add(this.chkDatumStazeni);
         this.gbZakladniInfo.Controls.Add(this.chkUlozitZdroj);
         this.gbZakladniInfo.Controls.Add(this.lblPoznamka);
         this.gbZakladniInfo.Controls.Add(this.txtPoznamka);
         this.gbZakladniInfo.Controls.Add(this.chkDoNazvu);
         this.gbZakladniInfo.Controls.Add(this.txtNazevObrazku);
         this.gbZakladniInfo.Controls.Add(this.chkMimoSbirku);
         this.gbZakladniInfo.Controls.Add(this.lblEvidCislo);
         this.gbZakladniInfo.Controls.Add(this.txtEvidCislo);
         this.gbZakladniInfo.Location = new System.Drawing.Point(12, 3);
         this.gbZakladniInfo.Name = "gbZakladniInfo";
         this.gbZakladniInfo.Size = new System.Drawing.Size(286, 337);
         this.gbZakladniInfo.TabIndex = 26;
         this.gbZakladniInfo.TabStop = false;
         this.gbZakladniInfo.Text = "Základní informace";
         // 
         // lblSufix
         // 
         this.lblSufix.AutoSize = true;
         this.lblSufix.Location = new System.Drawing.Point(177, 61);
         this.lblSufix.Name = "lblSufix";
         this.lblSufix.Size = new System.Drawing.Size(30, 13);
         this.lblSufix.TabIndex = 26;
         this.lblSufix.Text = "Sufix";
         // 
         // txtSufix
         // 
         this.txtSufix.Location = new System.Drawing.Point(225, 57);
         this.txtSufix.Name = "txtSufix";
         this.txtSufix.Size = new System.Drawing.Size(54, 20);
         this.txtSufix.TabIndex = 5;
         this.txtSufix.Text = "1";
         this.txtSufix.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.txtSufix.TextChanged += new System.EventHandler(this.TxtSufix_TextChanged);
         // 
         // chkVlastniNazev
         // 
         this.chkVlastniNazev.AutoSize = true;
         this.chkVlastniNazev.Location = new System.Drawing.Point(7, 70);
         this.chkVlastniNazev.Name = "chkVlastniNazev";
         this.chkVlastniNazev.Size = new System.Drawing.Size(88, 17);
         this.chkVlastniNazev.TabIndex = 4;
         this.chkVlastniNazev.Text = "VlastniNazev";
         this.chkVlastniNazev.UseVisualStyleBackColor = true;
         this.chkVlastniNazev.CheckedChanged += new System.EventHandler(ChkVlastniNazev_CheckedChanged);
         // 
         // chkDefaultniNazev
         // 
         this.chkDefaultniNazev.AutoSize = true;
         this.chkDefaultniNazev.Location = new System.Drawing.Point(7, 53);
         this.chkDefaultniNazev.Name = "chkDefaultniNazev";
         this.chkDefaultniNazev.Size = new System.Drawing.Size(102, 17);
         this.chkDefaultniNazev.TabIndex = 3;
         this.chkDefaultniNazev.Text = "Defaultní název";
         this.chkDefaultniNazev.UseVisualStyleBackColor = true;
         this.chkDefaultniNazev.CheckedChanged += new System.EventHandler(ChkDefaultniNazev_CheckedChanged);
         // 
         // chkDatumStazeni
         // 
         this.chkDatumStazeni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.chkDatumStazeni.AutoSize = true;
         this.chkDatumStazeni.Location = new System.Drawing.Point(7, 156);
         this.chkDatumStazeni.Name = "chkDatumStazeni";
         this.chkDatumStazeni.Size = new System.Drawing.Size(95, 17);
         this.chkDatumStazeni.TabIndex = 9;
         this.chkDatumStazeni.Text = "Datum stažení";
         this.chkDatumStazeni.UseVisualStyleBackColor = true;
         // 
         // ObrazekVlozeni
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(649, 372);
         this.Controls.Add(this.gbZakladniInfo);
         this.Controls.Add(this.butZavrit);
         this.Controls.Add(this.lblProbihaStahovani);
         this.Controls.Add(this.gbObrazek);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
         this.Name = "ObrazekVlozeni";
         this.ShowIcon = true;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "Obrázek";
         this.Load += new System.EventHandler(this.ImageInsertDialog_Load);
         this.gbObrazek.ResumeLayout(false);
         this.panel1.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.obrazek2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).EndInit();
         this.gbZakladniInfo.ResumeLayout(false);
         this.gbZakladniInfo.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();

      }
      #endregion
   }
}

/*
 * A form that produces an HTML export of catalog items and estimates how much disk space that
 * export needs. OnGenerateClick2 prepares the form and builds the HTML into htmlBuilder, keeping
 * IsModified false until setup ends. While IsModified is false, RecalculateSizes does nothing.
 * RecalculateSizes compares the HTML length plus the sizes of matching image files against the
 * free space on the target drive. It then picks and colors the space labels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Zenrilin
{
    public partial class ExportForm2 : CollectionForm
    {

        private Int32 exportLimit = 0;
        private Int32 expectedCount;
        private Int32 columnCount;
        private Int32 htmlLength;

        private IContainer components;
        private Button butUlozit;
        private CheckBox chkPrepisovatHtml;
        private Label lblProbihaGenerovaniHtml;
        private Label lblPozadovaneMisto;
        private Label lblDostupneMisto;
        private CheckBox chkVytvoritHtmlText;
        private CheckBox embedImagesCheck;
        private Button butVybratCestu;
        private TextBox txtCesta;
        private Label lblCesta;
        private Button butGenerovatHtml;
        private Button butZavrit;
        private TableLayoutPanel tableLayoutPanel5;
        private CheckBox chkZobrazitTyp;
        private CheckBox chkListyVse;
        private CheckBox chkZobrazitCeny;
        private TableLayoutPanel tableLayoutPanel4;
        private RadioButton allRadio;
        private RadioButton rbJenBezCeny;
        private RadioButton rbJenSCenou;
        private TableLayoutPanel tableLayoutPanel3;
        private RadioButton rbPorizovaciCena;
        private RadioButton rbProdejniCena;
        private RadioButton rbAktualniCena;
        private TableLayoutPanel tableLayoutPanel6;
        private CheckBox chkZobrazitMerneJednotky;
        private CheckBox chkZobrazitStavy;
        private CheckBox chkZobrazitVelicinyVSeznamech;
        private Label lblVlastniAdresar;
        private CheckBox embedFilterCheck;
        private TextBox txtVlastniAdresar;
        private Label lblVlastniNazev;
        private TextBox txtVlastniNazev;

        /// <summary>
        /// Comes from the caller through the constructor, and CountMatchingImages matches image
        /// files against these items.
        /// </summary>
        private List<CatalogItem> catalogEntries = new List<CatalogItem>();
        private StringBuilder htmlBuilder = new StringBuilder();

        public ExportForm2(String appFolder, LocalizedTexts texts, Color backgroundColor, Color buttonColor, Color textBoxColor, List<CatalogItem> items, Int32 limit)
        {
            AppFolder = appFolder;
            Texts2 = new LocalizedTexts();
            Texts2 = texts;
            BackgroundColor = backgroundColor;
            ButtonColor = buttonColor;
            TextBoxColor = textBoxColor;

            catalogEntries = items;
            exportLimit = limit;
            InitializeComponent();
        }

        /// <summary>
        /// Exceptions thrown during setup are swallowed, so a partly set up form can remain. The
        /// wait cursor is still reset afterwards.
        /// </summary>
        private void OnGenerateClick2(Object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Keeps RecalculateSizes from running while the HTML and settings are being
                // loaded.
                IsModified = false;

                ApplyColorTheme();
                PadRecordLines();
                ApplyLocalizedTexts();

                AddContextMenu(txtCesta, null, Texts2.NoOffer);

                BuildCatalogHtml(true);
                LoadSettings();

                // Setting this before the two checkboxes are checked means any size recalculation
                // they raise now goes ahead.
                IsModified = true;

                chkVytvoritHtmlText.Checked = true;
                embedImagesCheck.Checked = true;

                ConfigureToolTipTimings();
            }
            catch
            {
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The search folder is AppFolder plus \Obrazky plus subFolder. Each file whose name
        /// contains an item's key, ignoring case, adds its length to MaxValue and increments
        /// SelectedIndex. A file that matches several items is counted once for each of them.
        /// </summary>
        private void CountMatchingImages(String subFolder, String firstSuffix, String secondSuffix)
        {
            System.IO.DirectoryInfo directory = new System.IO.DirectoryInfo(AppFolder + @"\Obrazky" + subFolder + @"\");

            foreach (System.IO.FileInfo file in directory.GetFiles())
            {
                foreach (CatalogItem item in catalogEntries)
                {

                    if (item.Category == CoinsChapterCategory)
                    {
                        // Items in the coins category match on the key ending in an underscore, so
                        // any file name continuing past it counts.
                        if (file.Name.ToUpper().IndexOf((item.FileName + item.CatalogName + item.ChapterName + "_" + item.ItemNumber.ToString() + "_").ToUpper()) > -1)
                        {
                            MaxValue += file.Length;
                            SelectedIndex++;
                        }
                    }
                    else
                    {
                        // For other items the key must end in one of the two suffixes followed by
                        // a dot. For example, FileName F, CatalogName K, ChapterName C, ItemNumber
                        // 12 and suffix a give F K C _ 1 2 A . run together, which matches
                        // xfkc_12a.jpg.
                        if (file.Name.ToUpper().IndexOf((item.FileName + item.CatalogName + item.ChapterName + "_" + item.ItemNumber.ToString() + firstSuffix + ".").ToUpper()) > -1 ||
                            file.Name.ToUpper().IndexOf((item.FileName + item.CatalogName + item.ChapterName + "_" + item.ItemNumber.ToString() + secondSuffix + ".").ToUpper()) > -1)
                        {

                            MaxValue += file.Length;
                            SelectedIndex++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs only after setup has finished, because it returns at once while IsModified is
        /// false.
        /// </summary>
        private void RecalculateSizes(Object sender, EventArgs e)
        {
            if (!IsModified)
                return;

            MaxValue = 0;
            SelectedIndex = 0;

            lblPozadovaneMisto.ForeColor = Color.Black;

            if (!String.IsNullOrEmpty(txtCesta.Text))
            {
                String[] parts = null;
                // The first path segment is taken as the drive, so D:\Export queries free space on
                // D:\.
                parts = txtCesta.Text.Split('\\');
                TotalValue = GetFreeSpace(parts[0].ToUpper() + @"\");
            }

            // The HTML character count is used as its byte size, and the HTML counts as one file
            // in SelectedIndex.
            htmlLength = htmlBuilder.Length;
            MaxValue += htmlBuilder.Length;
            SelectedIndex++;
            if (embedImagesCheck.Checked)
            {
                CountMatchingImages("", "a", "b");
            }

            // When the two sizes are equal, the available-space label is shown but is not colored
            // red.
            if (MaxValue < TotalValue)
            {
                UpdateRequiredSpaceLabel(true);
            }
            else
            {
                UpdateAvailableSpaceLabel(true);
            }

            if (MaxValue > TotalValue)
            {
                lblPozadovaneMisto.ForeColor = Color.Red;
            }
        }
    }
}

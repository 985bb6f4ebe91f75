/*
 * Builds a printable HTML sheet of up to 96 photos laid out as 12 rows of 8, then either opens it
 * or prints it. OnGenerateClick saves settings, appends the builder's header, then fills one
 * eight-column row template per row. For each row it replaces per-column placeholder tokens with a
 * path from RecordLines, an orientation keyword with a size, and a caption taken from the matching
 * gbFotografie control. It appends the footer, collapses runs of spaces, rewrites the temporary
 * file and hands it to the viewer or the printer depending on chkNahled.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace Zenrilin
{
    public partial class PhotoViewerForm2 : CollectionForm
    {
        /// <summary>
        /// 8 columns times 12 rows gives the 96 slots that match the 96 caption controls listed in
        /// OnGenerateClick.
        /// </summary>
        private const int PhotosPerRow = 8;
        private const int RowCount = 12;

        /// <summary>
        /// Eight placeholders, one per column, searched for in each row string from
        /// BuildEightColumnRow and swapped for that column's photo path.
        /// </summary>
        private static readonly string[] PathTokens =
        {
            "@dsgfruifsddhfjsdkfgsdfsdd",
            "@gdsfuzrdksjdhfsdgsfjgfdsd",
            "@sgfiusdklfhdfhsdjkgfsredgf",
            "@tzusfdgjfgdsfjfghsdzfjrsd",
            "@gfrzeifskhdfkfhsjdgfjsguzjdgf",
            "@sfhkrgfskhdfgsdfdgfjsgdhfgf",
            "@ugzrsdifjkdgfjsdkfhsdjkfhkd",
            "@zdsjkfhgdgfjdgfdhfjsgdfsd"
        };

        /// <summary>
        /// Per-column placeholders replaced with the literal HEIGHT or WIDTH.
        /// </summary>
        private static readonly string[] OrientationTokens =
        {
            "@bdscvdksjhdfsdkhfsdfgsjdf",
            "@kjsdfhgrksfhdfdjkfhsgdfd",
            "@nbfuigksdhfgfjkdhfgdsfsd",
            "@iudfghgkdjhfgkshdfdjkfhsdg",
            "@yefuihkdfikfhdfhsdkfhsde",
            "@qegwuhkgdfkshfkjhsdfksdh",
            "@cvdzfjskdhfgdfjkhsdfdgfs",
            "@hfguisdgfsdkhfsdgfjkdfsh"
        };

        /// <summary>
        /// Per-column placeholders replaced with the size value paired with the chosen orientation.
        /// </summary>
        private static readonly string[] SizeTokens =
        {
            "@bcvdfskjgirufshkdgfkhfsd",
            "@fshdgfszdjkfhjksdfhsdfjkdksd",
            "@hfdgisudhkdfskdjhfsdgfsdgh",
            "@hgrfzusdkgfdskfhgdfgrzsdj",
            "@bdfsdgfuirkfsdhfksdhfgsdfs",
            "@ahsdfkjghjksdhfgfhkjsdhf",
            "@sdghfsjkdgjfhsfsdjkhfjkshdgf",
            "@bdfsrfkhdsfhdgfsdhghfhgs"
        };

        /// <summary>
        /// Per-column placeholders replaced with the caption text, or with an empty string for an
        /// empty slot.
        /// </summary>
        private static readonly string[] CaptionTokens =
        {
            "@lhfdhgvkdfhgdhjkhdfghkdf",
            "@zdsfkjshdfdgjkhfsdgsfgfsdfsd",
            "@jkfhguifsdhfshdkjsgdjfsdhf",
            "@dshgfuirfkhsdfhsdkhfsdhf",
            "@djkhfgeruifkshdfhskdjfgdgs",
            "@jdgsfzrksdfgdgfsgdjfgsd",
            "@uzrgfsdjkhfskdhfsdfsdhgfhs",
            "@jkdshtfguierlfshdhsdkjhfjdfsd"
        };

        private void OnGenerateClick(object sender, EventArgs args)
        {
            // Defaults used for the size placeholders, as strings because they are spliced
            // straight into the HTML text.
            string heightSize = "50";
            string widthSize = "65";
            // Settings are saved before any HTML is built.
            SaveSettings();
            StringBuilder html = new StringBuilder();
            PrintPageBuilder builder = new PrintPageBuilder();
            string rowHtml = string.Empty;
            html.AppendLine(builder.BuildHeader());
            if (chkPopisky.Checked)
            {
                heightSize = "45";
            }

            Control[] captionBoxes =
            {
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

            for (int row = 0; row < RowCount; row++)
            {
                // RecordLines is read from index 1 here, so row 2 covers entries 17 through 24.
                int first = row * PhotosPerRow + 1;
                // A fresh template is fetched for each row, because the replacements consume its
                // tokens.
                rowHtml = builder.BuildEightColumnRow(chkPopisky.Checked);
                for (int column = 0; column < PhotosPerRow; column++)
                {
                    // Backslashes in the stored path become forward slashes before insertion.
                    rowHtml = rowHtml.Replace(PathTokens[column], RecordLines[first + column].Replace(@"\", "/"));
                }
                for (int column = 0; column < PhotosPerRow; column++)
                {
                    // A path that IsImageSuitable accepts gets HEIGHT with heightSize; every other
                    // path, including an empty one, gets WIDTH with 65.
                    if (IsImageSuitable(RecordLines[first + column]))
                    {
                        rowHtml = rowHtml.Replace(OrientationTokens[column], "HEIGHT").Replace(SizeTokens[column], heightSize);
                    }
                    else
                    {
                        rowHtml = rowHtml.Replace(OrientationTokens[column], "WIDTH").Replace(SizeTokens[column], widthSize);
                    }
                }
                for (int column = 0; column < PhotosPerRow; column++)
                {
                    if (!string.IsNullOrEmpty(RecordLines[first + column]))
                    {
                        // captionBoxes is zero-based while the slot numbers start at 1, hence the
                        // -1; for row 2, column 0 this reads gbFotografie17.
                        rowHtml = rowHtml.Replace(CaptionTokens[column], captionBoxes[first + column - 1].Text);
                    }
                    else
                    {
                        rowHtml = rowHtml.Replace(CaptionTokens[column], "");
                    }
                }
                html.AppendLine(rowHtml);
            }

            html.AppendLine(builder.BuildFooter());
            string outputPath = AppFolder + "\\Temp\\SeznamFotografie.html";
            // Any file left by an earlier run is deleted before the new one is written.
            DeleteFile(outputPath);
            // The replacements run from longest to shortest, so a run of 9 spaces becomes 5, then
            // 2, then a single space; spaces inside paths and captions are collapsed the same way.
            WriteTextFile(outputPath, html.ToString().Replace("     ", " ").
                Replace("    ", " ").Replace("   ", " ").Replace("  ", " "));
            // With chkNahled checked, the file is opened through the shell for preview; otherwise
            // it goes to PrintFile.
            if (chkNahled.Checked)
            {
                System.Diagnostics.Process.Start(outputPath);
            }
            else
            {
                PrintFile(outputPath);
            }
        }
    }
}

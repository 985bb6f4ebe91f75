/*
 * Builds an HTML 4.0 page as separate string fragments that a caller concatenates: the header
 * opens the document, its body, a DIV and a full-width borderless TABLE, each row builder returns
 * one TR with 2, 3, 4, 6 or 8 image cells, and the footer closes what the header opened. The
 * fragments are only valid in that order: header, then any number of rows, then footer. No state
 * is kept between calls, because each method fills its own new StringBuilder and returns it as a
 * string. The @-prefixed tokens are written out literally, and no code here replaces them.
 */
using System.Text;
using System.Windows.Forms;

namespace Zenrilin
{
    /// <summary>
    /// Cell n in every row builder emits the same IMG source, attribute name, attribute value and
    /// caption tokens. So column 1 of a two-column row and column 1 of an eight-column row produce
    /// identical markup apart from cell width, spacing and caption font.
    /// </summary>
    public class PrintPageBuilder
    {
        /// <summary>
        /// Returns the opening markup. It ends inside an open TABLE, so whatever is appended next
        /// has to be TR rows for the page to nest correctly.
        /// </summary>
        public string BuildHeader()
        {
            //zacatek
            StringBuilder html = new StringBuilder();
            // The Transitional doctype matches the presentational attributes used on every
            // fragment, such as BGCOLOR, ALIGN, WIDTH and FONT SIZE.
            html.AppendLine("<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">");
            html.AppendLine("<HTML>");
            html.AppendLine("<HEAD>");
            html.AppendLine("<TITLE>Tisk</TITLE>");
            html.AppendLine("<META NAME=\"keywords\" CONTENT=\"samplesoft\">");
            html.AppendLine("<META NAME=\"author\" CONTENT=\"Jane Doe\">");
            html.AppendLine("</HEAD>");
            // A white background and black text are set explicitly rather than left to the
            // viewer's defaults.
            html.AppendLine("<BODY BGCOLOR=\"#FFFFFF\" TEXT=\"black\">");
            html.AppendLine("<DIV ALIGN=\"left\">");
            // The TABLE is left unclosed here, and BuildFooter emits the closing tags for this
            // TABLE and the DIV above.
            html.AppendLine("<TABLE WIDTH=\"100%\" BORDER = \"0\">");
            //konec
            return html.ToString();
        }
        /// <summary>
        /// Each call returns one table row of two image cells. When showCaptions is true, a line
        /// break and a caption token follow each image. When it is false, only the images and
        /// trailing breaks are written.
        /// </summary>
        public string BuildTwoColumnRow(bool showCaptions)
        {
            //zacatek
            StringBuilder html = new StringBuilder();
            // Only the first cell gets WIDTH 50%. The second cell has no width, so its size is
            // left to the table layout.
            html.AppendLine("<TR ALIGN=\"center\"><TD WIDTH=\"50%\">");
            // The attribute name itself is a token as well as its value, so the emitted tag is
            // only meaningful once that token is resolved outside this class.
            html.AppendLine("<IMG SRC=\"@dsgfruifsddhfjsdkfgsdfsdd\" @bdscvdksjhdfsdkhfsdfgsjdf=\"@bcvdfskjgirufshkdgfkhfsd\">");
            // The comparison with true has the same effect as testing showCaptions directly. The
            // same flag controls every cell of the row, so captions are all on or all off.
            if (showCaptions == true)
            {
                html.AppendLine("<BR>");
                html.AppendLine("@lhfdhgvkdfhgdhjkhdfghkdf");
            }
            // Two breaks after each cell add vertical space below the image or caption. Only the
            // two- and three-column rows use two breaks; the wider rows use one.
            html.AppendLine("<BR>");
            html.AppendLine("<BR>");
            // This closes the first cell and opens the second on one line, so the cell boundary
            // never has text between the tags.
            html.AppendLine("</TD><TD>");
            html.AppendLine("<IMG SRC=\"@gdsfuzrdksjdhfsdgsfjgfdsd\" @kjsdfhgrksfhdfdjkfhsgdfd=\"@fshdgfszdjkfhjksdfhsdfjkdksd\">");
            if (showCaptions == true)
            {
                html.AppendLine("<BR>");
                html.AppendLine("@zdsfkjshdfdgjkhfsdgsfgfsdfsd");
            }
            html.AppendLine("<BR>");
            html.AppendLine("<BR>");
            html.AppendLine("</TD></TR>");
            //konec
            return html.ToString();
        }
        /// <summary>
        /// Builds the same structure as the two-column row, but with three cells. For example, with
        /// showCaptions false each cell holds just an IMG and two BR lines.
        /// </summary>
        public string BuildThreeColumnRow(bool showCaptions)
        {
            //zacatek
            StringBuilder html = new StringBuilder();
            // The first two cells are WIDTH 33%, and the third, opened later, has no width
            // attribute.
            html.AppendLine("<TR ALIGN=\"center\"><TD WIDTH=\"33%\">");
            html.AppendLine("<IMG SRC=\"@dsgfruifsddhfjsdkfgsdfsdd\" @bdscvdksjhdfsdkhfsdfgsjdf=\"@bcvdfskjgirufshkdgfkhfsd\">");
            if (showCaptions == true)
            {
                html.AppendLine("<BR>");
                html.AppendLine("@lhfdhgvkdfhgdhjkhdfghkdf");
            }
            html.AppendLine("<BR>");
            html.AppendLine("<BR>");
            html.AppendLine("</TD><TD WIDTH=\"33%\">");
            html.AppendLine("<IMG SRC=\"@gdsfuzrdksjdhfsdgsfjgfdsd\" @kjsdfhgrksfhdfdjkfhsgdfd=\"@fshdgfszdjkfhjksdfhsdfjkdksd\">");
            if (showCaptions == true)
            {
                html.AppendLine("<BR>");
                html.AppendLine("@zdsfkjshdfdgjkhfsdgsfgfsdfsd");
            }
            html.AppendLine("<BR>");
            html.AppendLine("<BR>");
            // The last cell is opened without WIDTH, like the last cell of the two-column row.
            html.AppendLine("</TD><TD>");
            html.AppendLine("<IMG SRC=\"@sgfiusdklfhdfhsdjkgfsredgf\" @nbfuigksdhfgfjkdhfgdsfsd=\"@hfdgisudhkdfskdjhfsdgfsdgh\">");
            if (showCaptions == true)
            {
                html.AppendLine("<BR>");
                html.AppendLine("@jkfhguifsdhfshdkjsgdjfsdhf");
            }
            html.AppendLine("<BR>");
            html.AppendLine("<BR>");
            html.AppendLine("</TD></TR>");
            //konec
            return html.ToString();
        }
        /// <summary>
        /// Builds a four-column row. Each cell ends with a single BR instead of two, which makes
        /// the rows more compact than the two- and three-column versions.
        /// </summary>
        public string BuildFourColumnRow(bool showCaptions)
        {
            //zacatek
            StringBuilder html = new StringBuilder();
            // The first three cells use WIDTH 25% and the fourth has none.
            html.AppendLine("<TR ALIGN=\"center\"><TD WIDTH=\"25%\">");
            html.AppendLine("<IMG SRC=\"@dsgfruifsddhfjsdkfgsdfsdd\" @bdscvdksjhdfsdkhfsdfgsjdf=\"@bcvdfskjgirufshkdgfkhfsd\">");
            if (showCaptions == true)
            {
                html.AppendLine("<BR>");
                html.AppendLine("@lhfdhgvkdfhgdhjkhdfghkdf");
            }
            // From this row builder on, there is one break per cell after the image or caption.
            html.AppendLine("<BR>");
            html.AppendLine("</TD><TD WIDTH=\"25%\">");
            html.AppendLine("<IMG SRC=\"@gdsfuzrdksjdhfsdgsfjgfdsd\" @kjsdfhgrksfhdfdjkfhsgdfd=\"@fshdgfszdjkfhjksdfhsdfjkdksd\">");
            if (showCaptions == true)
            {
                html.AppendLine("<BR>");
                html.AppendLine("@zdsfkjshdfdgjkhfsdgsfgfsdfsd");
            }
            html.AppendLine("<BR>");
            html.AppendLine("</TD><TD WIDTH=\"25%\">");
            html.AppendLine("<IMG SRC=\"@sgfiusdklfhdfhsdjkgfsredgf\" @nbfuigksdhfgfjkdhfgdsfsd=\"@hfdgisudhkdfskdjhfsdgfsdgh\">");
            if (showCaptions == true)
            {
                html.AppendLine("<BR>");
                html.AppendLine("@jkfhguifsdhfshdkjsgdjfsdhf");
            }
            html.AppendLine("<BR>");
            // The fourth cell is opened plainly, and the row closes after its single trailing BR.
            html.AppendLine("</TD><TD>");
            html.AppendLine("<IMG SRC=\"@tzusfdgjfgdsfjfghsdzfjrsd\" @iudfghgkdjhfgkshdfdjkfhsdg=\"@hgrfzusdkgfdskfhgdfgrzsdj\">");
            if (showCaptions == true)
            {
                html.AppendLine("<BR>");
                html.AppendLine("@dshgfuirfkhsdfhsdkhfsdhf");
            }
            html.AppendLine("<BR>");
            html.AppendLine("</TD></TR>");
            //konec
            return html.ToString();
        }
        /// <summary>
        /// Builds a six-column row where every cell, including the last, gets WIDTH 16%. This
        /// differs from the narrower builders, which leave the last cell without a width.
        /// </summary>
        public string BuildSixColumnRow(bool showCaptions)
        {
            //zacatek
            StringBuilder html = new StringBuilder();
            // The first five cells reuse the tokens of the four-column row in the same order, and
            // cells five and six add new ones.
            html.AppendLine("<TR ALIGN=\"center\"><TD WIDTH=\"16%\">");
            html.AppendLine("<IMG SRC=\"@dsgfruifsddhfjsdkfgsdfsdd\" @bdscvdksjhdfsdkhfsdfgsjdf=\"@bcvdfskjgirufshkdgfkhfsd\">");
            if (showCaptions == true)
            {
                html.AppendLine("<BR>");
                // Captions in this row are wrapped in FONT SIZE -1, so they render one step
                // smaller than the unwrapped captions of the two- to four-column rows.
                html.AppendLine("<FONT SIZE=\"-1\">@lhfdhgvkdfhgdhjkhdfghkdf</FONT>");
            }
            html.AppendLine("<BR>");
            html.AppendLine("</TD><TD WIDTH=\"16%\">");
            html.AppendLine("<IMG SRC=\"@gdsfuzrdksjdhfsdgsfjgfdsd\" @kjsdfhgrksfhdfdjkfhsgdfd=\"@fshdgfszdjkfhjksdfhsdfjkdksd\">");
            if (showCaptions == true)
            {
                html.AppendLine("<BR>");
                html.AppendLine("<FONT SIZE=\"-1\">@zdsfkjshdfdgjkhfsdgsfgfsdfsd</FONT>");
            }
            html.AppendLine("<BR>");
            html.AppendLine("</TD><TD WIDTH=\"16%\">");
            html.AppendLine("<IMG SRC=\"@sgfiusdklfhdfhsdjkgfsredgf\" @nbfuigksdhfgfjkdhfgdsfsd=\"@hfdgisudhkdfskdjhfsdgfsdgh\">");
            if (showCaptions == true)
            {
                html.AppendLine("<BR>");
                html.AppendLine("<FONT SIZE=\"-1\">@jkfhguifsdhfshdkjsgdjfsdhf</FONT>");
            }
            html.AppendLine("<BR>");
            html.AppendLine("</TD><TD WIDTH=\"16%\">");
            html.AppendLine("<IMG SRC=\"@tzusfdgjfgdsfjfghsdzfjrsd\" @iudfghgkdjhfgkshdfdjkfhsdg=\"@hgrfzusdkgfdskfhgdfgrzsdj\">");
            if (showCaptions == true)
            {
                html.AppendLine("<BR>");
                html.AppendLine("<FONT SIZE=\"-1\">@dshgfuirfkhsdfhsdkhfsdhf</FONT>");
            }
            html.AppendLine("<BR>");
            html.AppendLine("</TD><TD WIDTH=\"16%\">");
            html.AppendLine("<IMG SRC=\"@gfrzeifskhdfkfhsjdgfjsguzjdgf\" @yefuihkdfikfhdfhsdkfhsde=\"@bdfsdgfuirkfsdhfksdhfgsdfs\">");
            if (showCaptions == true)
            {
                html.AppendLine("<BR>");
                html.AppendLine("<FONT SIZE=\"-1\">@djkhfgeruifkshdfhskdjfgdgs</FONT>");
            }
            html.AppendLine("<BR>");
            html.AppendLine("</TD><TD WIDTH=\"16%\">");
            html.AppendLine("<IMG SRC=\"@sfhkrgfskhdfgsdfdgfjsgdhfgf\" @qegwuhkgdfkshfkjhsdfksdh=\"@ahsdfkjghjksdhfgfhkjsdhf\">");
            if (showCaptions == true)
            {
                html.AppendLine("<BR>");
                html.AppendLine("<FONT SIZE=\"-1\">@jdgsfzrksdfgdgfsgdjfgsd</FONT>");
            }
            html.AppendLine("<BR>");
            html.AppendLine("</TD></TR>");
            //konec
            return html.ToString();
        }
        /// <summary>
        /// Builds an eight-column row in which all eight cells are written with WIDTH 8% and a
        /// single trailing break.
        /// </summary>
        public string BuildEightColumnRow(bool showCaptions)
        {
            //zacatek
            StringBuilder html = new StringBuilder();
            // The cell width here is a fixed 8% written into each cell rather than computed from
            // the column count.
            html.AppendLine("<TR ALIGN=\"center\"><TD WIDTH=\"8%\">");
            html.AppendLine("<IMG SRC=\"@dsgfruifsddhfjsdkfgsdfsdd\" @bdscvdksjhdfsdkhfsdfgsjdf=\"@bcvdfskjgirufshkdgfkhfsd\">");
            if (showCaptions == true)
            {
                html.AppendLine("<BR>");
                // Captions in this row use FONT SIZE -2, the smallest of all the row builders,
                // which matches the narrowest cells.
                html.AppendLine("<FONT SIZE=\"-2\">@lhfdhgvkdfhgdhjkhdfghkdf</FONT>");
            }
            html.AppendLine("<BR>");
            html.AppendLine("</TD><TD WIDTH=\"8%\">");
            html.AppendLine("<IMG SRC=\"@gdsfuzrdksjdhfsdgsfjgfdsd\" @kjsdfhgrksfhdfdjkfhsgdfd=\"@fshdgfszdjkfhjksdfhsdfjkdksd\">");
            if (showCaptions == true)
            {
                html.AppendLine("<BR>");
                html.AppendLine("<FONT SIZE=\"-2\">@zdsfkjshdfdgjkhfsdgsfgfsdfsd</FONT>");
            }
            html.AppendLine("<BR>");
            html.AppendLine("</TD><TD WIDTH=\"8%\">");
            html.AppendLine("<IMG SRC=\"@sgfiusdklfhdfhsdjkgfsredgf\" @nbfuigksdhfgfjkdhfgdsfsd=\"@hfdgisudhkdfskdjhfsdgfsdgh\">");
            if (showCaptions == true)
            {
                html.AppendLine("<BR>");
                html.AppendLine("<FONT SIZE=\"-2\">@jkfhguifsdhfshdkjsgdjfsdhf</FONT>");
            }
            html.AppendLine("<BR>");
            html.AppendLine("</TD><TD WIDTH=\"8%\">");
            html.AppendLine("<IMG SRC=\"@tzusfdgjfgdsfjfghsdzfjrsd\" @iudfghgkdjhfgkshdfdjkfhsdg=\"@hgrfzusdkgfdskfhgdfgrzsdj\">");
            if (showCaptions == true)
            {
                html.AppendLine("<BR>");
                html.AppendLine("<FONT SIZE=\"-2\">@dshgfuirfkhsdfhsdkhfsdhf</FONT>");
            }
            html.AppendLine("<BR>");
            html.AppendLine("</TD><TD WIDTH=\"8%\">");
            html.AppendLine("<IMG SRC=\"@gfrzeifskhdfkfhsjdgfjsguzjdgf\" @yefuihkdfikfhdfhsdkfhsde=\"@bdfsdgfuirkfsdhfksdhfgsdfs\">");
            if (showCaptions == true)
            {
                html.AppendLine("<BR>");
                html.AppendLine("<FONT SIZE=\"-2\">@djkhfgeruifkshdfhskdjfgdgs</FONT>");
            }
            html.AppendLine("<BR>");
            html.AppendLine("</TD><TD WIDTH=\"8%\">");
            html.AppendLine("<IMG SRC=\"@sfhkrgfskhdfgsdfdgfjsgdhfgf\" @qegwuhkgdfkshfkjhsdfksdh=\"@ahsdfkjghjksdhfgfhkjsdhf\">");
            if (showCaptions == true)
            {
                html.AppendLine("<BR>");
                html.AppendLine("<FONT SIZE=\"-2\">@jdgsfzrksdfgdgfsgdjfgsd</FONT>");
            }
            html.AppendLine("<BR>");
            html.AppendLine("</TD><TD WIDTH=\"8%\">");
            // Cells seven and eight carry tokens that appear in no other row builder.
            html.AppendLine("<IMG SRC=\"@ugzrsdifjkdgfjsdkfhsdjkfhkd\" @cvdzfjskdhfgdfjkhsdfdgfs=\"@sdghfsjkdgjfhsfsdjkhfjkshdgf\">");
            if (showCaptions == true)
            {
                html.AppendLine("<BR>");
                html.AppendLine("<FONT SIZE=\"-2\">@uzrgfsdjkhfskdhfsdfsdhgfhs</FONT>");
            }
            html.AppendLine("<BR>");
            html.AppendLine("</TD><TD WIDTH=\"8%\">");
            html.AppendLine("<IMG SRC=\"@zdsjkfhgdgfjdgfdhfjsgdfsd\" @hfguisdgfsdkhfsdgfjkdfsh=\"@bdfsrfkhdsfhdgfsdhghfhgs\">");
            if (showCaptions == true)
            {
                html.AppendLine("<BR>");
                html.AppendLine("<FONT SIZE=\"-2\">@jkdshtfguierlfshdhsdkjhfjdfsd</FONT>");
            }
            html.AppendLine("<BR>");
            // As in every row builder, the fragment ends with the closing row tag, so the next row
            // or the footer can follow directly.
            html.AppendLine("</TD></TR>");
            //konec
            return html.ToString();
        }
        /// <summary>
        /// Returns the closing markup that pairs with BuildHeader. It should be appended once,
        /// after the last row.
        /// </summary>
        public string BuildFooter()
        {
            //zacatek
            StringBuilder html = new StringBuilder();
            // The tags are written in this fixed order, and it has to match what BuildHeader left
            // open for the document to be complete.
            html.AppendLine("</DIV>");
            html.AppendLine("</TABLE>");
            html.AppendLine("</BODY>");
            html.AppendLine("</HTML>");
            //konec
            return html.ToString();
        }
    }
}

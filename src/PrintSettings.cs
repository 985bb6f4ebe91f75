/*
 * Holds a flat set of print options and produces the fixed HTML that opens and closes a printable
 * page. PrintSettings is a plain property bag of 26 integer, 9 boolean and 6 string options, each
 * marked with a DefaultValue attribute for designers and serializers. HtmlPageBuilder keeps no
 * state. BuildHtmlFooter closes the elements that BuildHtmlHeader leaves open, so the two strings
 * bracket any markup placed between them.
 */
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Text;
using System.Resources;
using System.ComponentModel;

namespace Zenrilin
{
    /// <summary>
    /// DefaultValue only tells designers and serializers which value counts as default; it assigns
    /// nothing, so a new instance holds 0 and false as usual but null, not an empty string, in
    /// every TextOption property.
    /// </summary>
    public class PrintSettings
    {
        /// <summary>
        /// Each NumericOption is an unrestricted int with no range check here, so negative or very
        /// large values are stored as given.
        /// </summary>
        [DefaultValue(0)]
        public int NumericOption01 { get; set; }
        [DefaultValue(0)]
        public int NumericOption02 { get; set; }
        [DefaultValue(0)]
        public int NumericOption03 { get; set; }
        [DefaultValue(0)]
        public int NumericOption04 { get; set; }
        [DefaultValue(0)]
        public int NumericOption05 { get; set; }
        [DefaultValue(0)]
        public int NumericOption06 { get; set; }
        [DefaultValue(0)]
        public int NumericOption07 { get; set; }
        [DefaultValue(0)]
        public int NumericOption08 { get; set; }
        [DefaultValue(0)]
        public int NumericOption09 { get; set; }
        [DefaultValue(0)]
        public int NumericOption10 { get; set; }
        [DefaultValue(0)]
        public int NumericOption11 { get; set; }
        [DefaultValue(0)]
        public int NumericOption12 { get; set; }
        [DefaultValue(0)]
        public int NumericOption13 { get; set; }
        [DefaultValue(0)]
        public int NumericOption14 { get; set; }
        [DefaultValue(0)]
        public int NumericOption15 { get; set; }
        [DefaultValue(0)]
        public int NumericOption16 { get; set; }
        [DefaultValue(0)]
        public int NumericOption17 { get; set; }
        /// <summary>
        /// The flags are independent booleans; nothing in this class links them to each other or to
        /// the numeric options.
        /// </summary>
        [DefaultValue(false)]
        public bool FlagOption01 { get; set; }
        [DefaultValue(false)]
        public bool FlagOption02 { get; set; }
        [DefaultValue(false)]
        public bool FlagOption03 { get; set; }
        [DefaultValue(false)]
        public bool FlagOption04 { get; set; }
        [DefaultValue(false)]
        public bool FlagOption05 { get; set; }
        [DefaultValue(false)]
        public bool FlagOption06 { get; set; }
        [DefaultValue(false)]
        public bool FlagOption07 { get; set; }
        [DefaultValue(false)]
        public bool FlagOption08 { get; set; }
        [DefaultValue(false)]
        public bool FlagOption09 { get; set; }
        [DefaultValue("")]
        public string TextOption01 { get; set; }
        [DefaultValue("")]
        public string TextOption02 { get; set; }
        [DefaultValue("")]
        public string TextOption03 { get; set; }
        [DefaultValue("")]
        public string TextOption04 { get; set; }
        [DefaultValue("")]
        public string TextOption05 { get; set; }
        [DefaultValue("")]
        public string TextOption06 { get; set; }
        [DefaultValue(0)]
        public int NumericOption18 { get; set; }
        [DefaultValue(0)]
        public int NumericOption19 { get; set; }
        [DefaultValue(0)]
        public int NumericOption20 { get; set; }
        [DefaultValue(0)]
        public int NumericOption21 { get; set; }
        [DefaultValue(0)]
        public int NumericOption22 { get; set; }
        [DefaultValue(0)]
        public int NumericOption23 { get; set; }
        [DefaultValue(0)]
        public int NumericOption24 { get; set; }
        [DefaultValue(0)]
        public int NumericOption25 { get; set; }
        [DefaultValue(0)]
        public int NumericOption26 { get; set; }
    }
    /// <summary>
    /// Each call builds a fresh string, so one builder can be reused and the two methods called in
    /// any order.
    /// </summary>
    public class HtmlPageBuilder
    {
        /// <summary>
        /// Returns the HTML 4.0 Transitional prolog and an opening table row with two image cells.
        /// Each AppendLine adds Environment.NewLine, so the result ends with a line break.
        /// </summary>
        public string BuildHtmlHeader()
        {
            StringBuilder html = new StringBuilder();
            html.AppendLine("<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">");
            html.AppendLine("<HTML>");
            html.AppendLine("<HEAD>");
            html.AppendLine("<TITLE>Tisk</TITLE>");
            html.AppendLine("<META NAME=\"keywords\" CONTENT=\"alreren\">");
            html.AppendLine("<META NAME=\"author\" CONTENT=\"Bc. Jan Novak\">");
            html.AppendLine("</HEAD>");
            html.AppendLine("<BODY BGCOLOR=\"#FFFFFF\" TEXT=\"black\">");
            html.AppendLine("<DIV ALIGN=\"left\">");
            html.AppendLine("<TABLE WIDTH=\"100%\" BORDER = \"0\">");
            html.AppendLine("<TR ALIGN=\"center\"><TD ALIGN=\"left\">");
            // Tokens starting with @, here and in the image tags below, are written out literally;
            // this method substitutes nothing into them.
            html.AppendLine("@dshkfgskdhfsdhfjksdgfsdgd");
            html.AppendLine("</TD></TR>");
            html.AppendLine("</TABLE>");
            // This second table and the enclosing DIV stay open after the image row, so any rows
            // written after the header fall inside them until the footer closes them.
            html.AppendLine("<TABLE WIDTH=\"100%\" BORDER = \"0\">");
            html.AppendLine("<TR ALIGN=\"center\"><TD>");
            html.AppendLine("<IMG SRC=\"@Foto1\" @bdscvdksjhdfsdkhfsdfgsjdf=\"@bcvdfskjgirufshkdgfkhfsd\">");
            html.AppendLine("</TD><TD>");
            html.AppendLine("<IMG SRC=\"@Foto2\" @kjsdfhgrksfhdfdjkfhsgdfd=\"@fshdgfszdjkfhjksdfhsdfjkdksd\">");
            html.AppendLine("</TD></TR>");
            return html.ToString();
        }
        /// <summary>
        /// Emits only closing tags for the div, table, body and html elements left open by
        /// BuildHtmlHeader and adds no content of its own.
        /// </summary>
        public string BuildHtmlFooter()
        {
            StringBuilder html = new StringBuilder();
            html.AppendLine("</DIV>");
            html.AppendLine("</TABLE>");
            html.AppendLine("</BODY>");
            html.AppendLine("</HTML>");
            return html.ToString();
        }
    }
}

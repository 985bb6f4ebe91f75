/*
 * Builds an HTML print page as three string fragments that make one document only when joined in
 * order: head and first entry, any further entries, then the search script and closing tags. Each
 * method branches on a searchable flag, so all three fragments need the same value for their
 * markup to fit together. Tokens starting with @ are written out unchanged. The renderer holds no
 * state.
 */
using System.Text;

namespace Zenrilin.Html
{
    public class HtmlRenderer
    {
        /// <summary>
        /// Writes the doctype and head, opens BODY and DIV, then appends the first entry. With
        /// searchable set, it adds a script-written form whose button calls hledej(), which
        /// BuildSearchScript defines; without it, it opens a TABLE that only BuildSearchScript
        /// closes.
        /// </summary>
        public string BuildPrintPage(bool searchable)
        {
            var builder = new StringBuilder();
            builder.AppendLine("<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">");
            builder.AppendLine("<HTML>");
            builder.AppendLine("<HEAD>");
            builder.AppendLine("<TITLE>Tisk</TITLE>");
            builder.AppendLine("<META NAME=\"keywords\" CONTENT=\"demoware\">");
            builder.AppendLine("<META NAME=\"author\" CONTENT=\"Alex Example\">");
            // Each of the three query inputs takes a third of the width; the noscript rule styles
            // the message shown when scripts are off.
            if (searchable) {
              builder.AppendLine("<style>");
              builder.AppendLine(".polehledani { width: 33%; }");
              builder.AppendLine("noscript { background-color: red; color: yellow; }");
              builder.AppendLine("</style>");
            }
            builder.AppendLine("</HEAD>");
            builder.AppendLine("<BODY BGCOLOR=\"#FFFFFF\" TEXT=\"black\">");
            builder.AppendLine("<DIV ALIGN=\"left\">");
            if (searchable) {
                builder.AppendLine("<script>");
                // The form's two P elements become the page's first two paragraphs, which is why
                // the search loop starts at index 2.
                builder.AppendLine("document.write(\"<form name='formu'>\");");
                builder.AppendLine("document.write(\"<p><input type='text' id='hledam1' class='polehledani'><input type='text' id='hledam2' class='polehledani'><input type='text' id='hledam3' class='polehledani'></p>\");");
                builder.AppendLine("document.write(\"<p><input type='checkbox' value='1' id='jak' name='jak'>@dheruifksdhfdjkfhdgfgfzejks\");");
                builder.AppendLine("document.write(\" <input type='button' onClick='hledej();' value='@jkfsheruifksdhfsdfjkshdfhks'> <input type='reset'></p>\");");
                builder.AppendLine("document.write(\"</form>\");");
                builder.AppendLine("</script>");
                builder.AppendLine("<noscript>@dsgfuikashfgdfkjhsdgfgzzejsf</noscript>");
                // The first entry, in the same paragraph form BuildItemCells emits, so the search
                // treats it like later entries.
                builder.AppendLine("<P><A HREF=\"@dsgfruifsddhfjsdkfgsdfsdd\" target = \"_blank\"><IMG SRC=\"@dsgfruifsddhfjsdkfgsdfsdd\" @bdscvdksjhdfsdkhfsdfgsjdf=\"@bcvdfskjgirufshkdgfkhfsd\"></A> <A HREF=\"@gdsfuzrdksjdhfsdgsfjgfdsd\" target = \"_blank\"><IMG SRC=\"@gdsfuzrdksjdhfsdgsfjgfdsd\" @kjsdfhgrksfhdfdjkfhsgdfd=\"@fshdgfszdjkfhjksdfhsdfjkdksd\"></A> @dshkfgskdhfsdhfjksdgfsdgd <!--@CelyRadek--></P>");
            } else {
                // Non-searchable layout: a fixed 880-pixel table, one row per entry of two linked
                // images and a text cell.
                builder.AppendLine("<TABLE WIDTH=\"880\" BORDER = \"0\">");
                builder.AppendLine("<TR ALIGN=\"center\"><TD>");
                builder.AppendLine("<A HREF=\"@dsgfruifsddhfjsdkfgsdfsdd\"><IMG SRC=\"@dsgfruifsddhfjsdkfgsdfsdd\" @bdscvdksjhdfsdkhfsdfgsjdf=\"@bcvdfskjgirufshkdgfkhfsd\"></A>");
                builder.AppendLine("</TD><TD>");
                builder.AppendLine("<A HREF=\"@gdsfuzrdksjdhfsdgsfjgfdsd\"><IMG SRC=\"@gdsfuzrdksjdhfsdgsfjgfdsd\" @kjsdfhgrksfhdfdjkfhsgdfd=\"@fshdgfszdjkfhjksdfhsdfjkdksd\"></A>");
                builder.AppendLine("</TD><TD ALIGN=\"left\">");
                builder.AppendLine("@dshkfgskdhfsdhfjksdgfsdgd");
                builder.AppendLine("</TD></TR>");
            }
            return builder.ToString();
        }

        /// <summary>
        /// Emits one more entry, with markup matching the entry BuildPrintPage writes for the same
        /// flag; call it between BuildPrintPage and BuildSearchScript.
        /// </summary>
        public string BuildItemCells(bool searchable) {
            var builder = new StringBuilder();
            if (searchable) {
                                // Each entry is its own P so the search can find it by tag name.
                                builder.AppendLine("<P><A HREF=\"@dsgfruifsddhfjsdkfgsdfsdd\" target = \"_blank\"><IMG SRC=\"@dsgfruifsddhfjsdkfgsdfsdd\" @bdscvdksjhdfsdkhfsdfgsjdf=\"@bcvdfskjgirufshkdgfkhfsd\"></A> <A HREF=\"@gdsfuzrdksjdhfsdgsfjgfdsd\" target = \"_blank\"><IMG SRC=\"@gdsfuzrdksjdhfsdgsfjgfdsd\" @kjsdfhgrksfhdfdjkfhsgdfd=\"@fshdgfszdjkfhjksdfhsdfjkdksd\"></A> @dshkfgskdhfsdhfjksdgfsdgd <!--@CelyRadek--></P>");
            } else {
                                builder.AppendLine("<TR ALIGN=\"center\"><TD>");
                builder.AppendLine("<A HREF=\"@dsgfruifsddhfjsdkfgsdfsdd\"><IMG SRC=\"@dsgfruifsddhfjsdkfgsdfsdd\" @bdscvdksjhdfsdkhfsdfgsjdf=\"@bcvdfskjgirufshkdgfkhfsd\"></A>");
                builder.AppendLine("</TD><TD>");
                builder.AppendLine("<A HREF=\"@gdsfuzrdksjdhfsdgsfjgfdsd\"><IMG SRC=\"@gdsfuzrdksjdhfsdgsfjgfdsd\" @kjsdfhgrksfhdfdjkfhsgdfd=\"@fshdgfszdjkfhjksdfhsdfjkdksd\"></A>");
                builder.AppendLine("</TD><TD ALIGN=\"left\">");
                builder.AppendLine("@dshkfgskdhfsdhfjksdgfsdgd");
                builder.AppendLine("</TD></TR>");
            }
            return builder.ToString();
        }

        /// <summary>
        /// With searchable set, defines hledej() first; the closing tags are written in both modes.
        /// </summary>
        public string BuildSearchScript(bool searchable) {
            var builder = new StringBuilder();
            if (searchable) {
                builder.AppendLine("<script>");
                builder.AppendLine("function hledej() {");
                builder.AppendLine("var radky = document.getElementsByTagName(\"p\");");
                // This is the last paragraph index, not a count, so the loop's <= bound still
                // reaches the final entry.
                builder.AppendLine("var pocetRadku = radky.length - 1;");
                builder.AppendLine("var hledam1 = document.getElementById(\"hledam1\");");
                builder.AppendLine("var hledam2 = document.getElementById(\"hledam2\");");
                builder.AppendLine("var hledam3 = document.getElementById(\"hledam3\");");
                builder.AppendLine("var i;");
                builder.AppendLine("var vysledku=0;");
                builder.AppendLine("var vysledky = \"\";");
                // The results window is as tall as the viewport and 10 pixels narrower: a 1000 by
                // 700 viewport gives 990 by 700.
                builder.AppendLine("var asirka = document.documentElement.clientWidth;");
                builder.AppendLine("var sirka = asirka-10;");
                builder.AppendLine("var vyska = document.documentElement.clientHeight;");
                builder.AppendLine("var newOkno = window.open(\"\",\"Hledání\",\"height=\" + vyska + \",width=\" + sirka + \",toolbar=no,menubar=no,statusbar=no,status=no,scrollbars=yes,location=no,locations=no,directories=no\");");
                builder.AppendLine("newOkno.document.write(\"<!doctype html>\");");
                builder.AppendLine("newOkno.document.write(\"<html lang='cs'>\");");
                builder.AppendLine("newOkno.document.write(\"<head>\");");
                builder.AppendLine("newOkno.document.write(\"<meta charset='UTF-8'>\");");
                builder.AppendLine("newOkno.document.write(\"<title>@Hledani</title>\");");
                builder.AppendLine("newOkno.document.write(\"<style>.closeBtn{position: fixed;left:90%;}</style>\");");
                builder.AppendLine("newOkno.document.write(\"</head>\");");
                builder.AppendLine("newOkno.document.write(\"<body bgcolor='yellow'>\");");
                builder.AppendLine("for(i=2;i<=pocetRadku;i++) {");
                // Checked requires every field to match, upper-cased, against the paragraph's
                // innerHTML, so tag and attribute text counts too. An empty field gives indexOf 0
                // and matches anything: with only hledam1 set to abc, just abc is required.
                builder.AppendLine("if(document.formu.jak.checked) {");
                builder.AppendLine("if((radky[i].innerHTML.toUpperCase().indexOf(hledam1.value.toUpperCase())>=0) && (radky[i].innerHTML.toUpperCase().indexOf(hledam2.value.toUpperCase())>=0) && (radky[i].innerHTML.toUpperCase().indexOf(hledam3.value.toUpperCase())>=0))");
                builder.AppendLine("{ newOkno.document.write(\"<p>\" + radky[i].innerHTML + \"</p>\"); vysledku++; }}");
                // Unchecked needs any one non-empty field to match; with all three empty, nothing
                // is written.
                builder.AppendLine("else {");
                builder.AppendLine("if(((radky[i].innerHTML.toUpperCase().indexOf(hledam1.value.toUpperCase())>=0) && hledam1.value != \"\") || (radky[i].innerHTML.toUpperCase().indexOf(hledam2.value.toUpperCase())>=0 && hledam2.value != \"\") || (radky[i].innerHTML.toUpperCase().indexOf(hledam3.value.toUpperCase())>=0 && hledam3.value != \"\"))");
                builder.AppendLine("{ newOkno.document.write(\"<p>\" + radky[i].innerHTML + \"</p>\"); vysledku++; }}}");
                // vysledku counts written matches; with none, one message paragraph is shown
                // instead.
                builder.AppendLine("if(vysledku == 0) { newOkno.document.write(\"<p>@VamiPozadovanaPolozka</p>\");}");
                builder.AppendLine("newOkno.document.write(\"</body>\");");
                builder.AppendLine("newOkno.document.write(\"</html>\");");
                builder.AppendLine("}");
                builder.AppendLine("</script>");
            }
            builder.AppendLine("</DIV>");
            builder.AppendLine("</TABLE>");
            builder.AppendLine("</BODY>");
            builder.AppendLine("</HTML>");
            return builder.ToString();
        }
    }
}

/*
 * Sets up a price-editing form in one constructor. It stores the caller's folder, paging, text,
 * item, colour and code-format settings, then joins three item strings into ItemCode. After the
 * designer setup builds the controls, it wires 80 numbered text boxes, in two series of 40, plus
 * one extra box to UpdateTextBoxTooltip on every text change. It wires 40 numbered price boxes
 * plus one extra box to FormatTextBox the same way. The constructor is the only setup shown, so it
 * must finish before the form is displayed.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Zenrilin
{
    public partial class PriceEditorForm : CollectionForm
    {
        /// <summary>
        /// Every argument is stored as given, with no null or range checks. Any validation of
        /// pageSize, reserve or the item strings happens, if at all, wherever those members are
        /// later read.
        /// </summary>
        public PriceEditorForm(string appFolder, int pageSize, int reserve, LocalizedTexts texts, string itemKey, string manufacturer, string series, string variant, Color backgroundColor, Color buttonColor, Color textBoxColor, bool useFormattedCodes)
        {
            this.AppFolder = appFolder;
            this.PageSize = pageSize;
            // The reserve argument is kept in the field reserveValue rather than a property, so
            // other partial files read it under that name.
            this.reserveValue = reserve;
            this.Texts2 = new LocalizedTexts();
            // Texts2 ends up holding the caller's texts argument, so the object created on the
            // line above is not the one the form keeps.
            this.Texts2 = texts;
            this.ItemKey = itemKey;
            this.Manufacturer = manufacturer;
            this.Series = series;
            this.Variant2 = variant;
            this.BackgroundColor = backgroundColor;
            this.ButtonColor = buttonColor;
            this.TextBoxColor = textBoxColor;
            this.UseFormattedCodes = useFormattedCodes;
            // ItemCode is built by plain concatenation with no separator. For example, "AB" + "12"
            // + "X" gives "AB12X", and "A" + "B12" + "X" gives the same code. A null part adds
            // nothing, because C# string concatenation treats null as empty. The value is computed
            // once here, so later changes to Manufacturer, Series or Variant2 do not update it.
            this.ItemCode = this.Manufacturer + this.Series + this.Variant2;


            // This must run before any of the subscriptions below because the txtKde, txtStav and
            // txtCena fields are created inside it. Subscribing earlier would throw a
            // NullReferenceException. Any text the designer assigns during this call does not
            // reach these handlers, since they are not yet attached.
            InitializeComponent();

            // Each lambda ignores sender and passes the specific box it closes over. This routes
            // every event to its own box, even if the handler is later attached elsewhere. Adding
            // a row means adding the designer control and a matching subscription line here,
            // because nothing loops over the controls.
            txtKde1.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde1);
            txtKde2.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde2);
            txtKde3.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde3);
            txtKde4.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde4);
            txtKde5.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde5);
            txtKde6.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde6);
            txtKde7.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde7);
            txtKde8.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde8);
            txtKde9.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde9);
            txtKde10.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde10);
            txtKde11.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde11);
            txtKde12.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde12);
            txtKde13.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde13);
            txtKde14.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde14);
            txtKde15.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde15);
            txtKde16.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde16);
            txtKde17.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde17);
            txtKde18.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde18);
            txtKde19.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde19);
            txtKde20.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde20);
            txtKde21.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde21);
            txtKde22.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde22);
            txtKde23.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde23);
            txtKde24.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde24);
            txtKde25.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde25);
            txtKde26.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde26);
            txtKde27.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde27);
            txtKde28.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde28);
            txtKde29.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde29);
            txtKde30.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde30);
            txtKde31.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde31);
            txtKde32.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde32);
            txtKde33.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde33);
            txtKde34.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde34);
            txtKde35.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde35);
            txtKde36.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde36);
            txtKde37.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde37);
            txtKde38.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde38);
            txtKde39.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde39);
            // The first series stops at 40. The count must match the controls defined by
            // InitializeComponent, or a missing field fails to compile.
            txtKde40.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtKde40);

            // The second series of 40 boxes shares the same tooltip handler as the first, so any
            // change to UpdateTextBoxTooltip affects all 80 boxes plus the extra box wired at the
            // end.
            txtStav1.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav1);
            txtStav2.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav2);
            txtStav3.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav3);
            txtStav4.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav4);
            txtStav5.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav5);
            txtStav6.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav6);
            txtStav7.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav7);
            txtStav8.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav8);
            txtStav9.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav9);
            txtStav10.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav10);
            txtStav11.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav11);
            txtStav12.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav12);
            txtStav13.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav13);
            txtStav14.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav14);
            txtStav15.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav15);
            txtStav16.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav16);
            txtStav17.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav17);
            txtStav18.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav18);
            txtStav19.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav19);
            txtStav20.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav20);
            txtStav21.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav21);
            txtStav22.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav22);
            txtStav23.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav23);
            txtStav24.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav24);
            txtStav25.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav25);
            txtStav26.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav26);
            txtStav27.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav27);
            txtStav28.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav28);
            txtStav29.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav29);
            txtStav30.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav30);
            txtStav31.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav31);
            txtStav32.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav32);
            txtStav33.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav33);
            txtStav34.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav34);
            txtStav35.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav35);
            txtStav36.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav36);
            txtStav37.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav37);
            txtStav38.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav38);
            txtStav39.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav39);
            txtStav40.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStav40);

            // Price boxes get FormatTextBox instead of the tooltip handler. In Windows Forms,
            // assigning a different Text value inside a TextChanged handler raises TextChanged
            // again for that box. A formatter that rewrites Text must therefore leave
            // already-formatted text unchanged, or it will call itself repeatedly.
            txtCena1.TextChanged += (sender, e) => FormatTextBox(txtCena1);
            txtCena2.TextChanged += (sender, e) => FormatTextBox(txtCena2);
            txtCena3.TextChanged += (sender, e) => FormatTextBox(txtCena3);
            txtCena4.TextChanged += (sender, e) => FormatTextBox(txtCena4);
            txtCena5.TextChanged += (sender, e) => FormatTextBox(txtCena5);
            txtCena6.TextChanged += (sender, e) => FormatTextBox(txtCena6);
            txtCena7.TextChanged += (sender, e) => FormatTextBox(txtCena7);
            txtCena8.TextChanged += (sender, e) => FormatTextBox(txtCena8);
            txtCena9.TextChanged += (sender, e) => FormatTextBox(txtCena9);
            txtCena10.TextChanged += (sender, e) => FormatTextBox(txtCena10);
            txtCena11.TextChanged += (sender, e) => FormatTextBox(txtCena11);
            txtCena12.TextChanged += (sender, e) => FormatTextBox(txtCena12);
            txtCena13.TextChanged += (sender, e) => FormatTextBox(txtCena13);
            txtCena14.TextChanged += (sender, e) => FormatTextBox(txtCena14);
            txtCena15.TextChanged += (sender, e) => FormatTextBox(txtCena15);
            txtCena16.TextChanged += (sender, e) => FormatTextBox(txtCena16);
            txtCena17.TextChanged += (sender, e) => FormatTextBox(txtCena17);
            txtCena18.TextChanged += (sender, e) => FormatTextBox(txtCena18);
            txtCena19.TextChanged += (sender, e) => FormatTextBox(txtCena19);
            txtCena20.TextChanged += (sender, e) => FormatTextBox(txtCena20);
            txtCena21.TextChanged += (sender, e) => FormatTextBox(txtCena21);
            txtCena22.TextChanged += (sender, e) => FormatTextBox(txtCena22);
            txtCena23.TextChanged += (sender, e) => FormatTextBox(txtCena23);
            txtCena24.TextChanged += (sender, e) => FormatTextBox(txtCena24);
            txtCena25.TextChanged += (sender, e) => FormatTextBox(txtCena25);
            txtCena26.TextChanged += (sender, e) => FormatTextBox(txtCena26);
            txtCena27.TextChanged += (sender, e) => FormatTextBox(txtCena27);
            txtCena28.TextChanged += (sender, e) => FormatTextBox(txtCena28);
            txtCena29.TextChanged += (sender, e) => FormatTextBox(txtCena29);
            txtCena30.TextChanged += (sender, e) => FormatTextBox(txtCena30);
            txtCena31.TextChanged += (sender, e) => FormatTextBox(txtCena31);
            txtCena32.TextChanged += (sender, e) => FormatTextBox(txtCena32);
            txtCena33.TextChanged += (sender, e) => FormatTextBox(txtCena33);
            txtCena34.TextChanged += (sender, e) => FormatTextBox(txtCena34);
            txtCena35.TextChanged += (sender, e) => FormatTextBox(txtCena35);
            txtCena36.TextChanged += (sender, e) => FormatTextBox(txtCena36);
            txtCena37.TextChanged += (sender, e) => FormatTextBox(txtCena37);
            txtCena38.TextChanged += (sender, e) => FormatTextBox(txtCena38);
            txtCena39.TextChanged += (sender, e) => FormatTextBox(txtCena39);
            // The numbered price boxes also stop at 40, matching the other two series. Row n of
            // each series is paired only by its shared number.
            txtCena40.TextChanged += (sender, e) => FormatTextBox(txtCena40);

            // This extra box sits outside the numbered series but gets the same tooltip handler.
            // Code that iterates over the numbered names will not reach it, so it needs its own
            // handling there.
            txtStavDoporucit.TextChanged += (sender, e) => UpdateTextBoxTooltip(txtStavDoporucit);
            // The extra price box is wired to the same formatter as the numbered price boxes, so
            // input typed here is treated exactly like any numbered price field.
            txtCenaDoporucit.TextChanged += (sender, e) => FormatTextBox(txtCenaDoporucit);
        }
    }
}

/*
 * Turns the shell card form into a fossil card. The constructor grows the form and the basic-info
 * group, adds four text boxes with their labels after txtNalezl, scales them to the base's font
 * and renames three inherited labels. ReadFields and WriteFields move the four boxes to and from
 * record fields 19, 28, 31 and 33. Semicolons are escaped with SemicolonMarker so each value stays
 * one field. ApplyTexts lets the base set its captions first and then puts the fossil captions
 * over them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Zenrilin
{
    /// <summary>
    /// Fossil card (ZKAMENELINA), on the shell card's layout with the fossil fields: material 10,
    /// period 14, print type 19 and formation 28 as the export and quick entry read them; 27, 31
    /// and 33, which the fossil import fills, carry layer, named by and registered by, the fossil
    /// texts left over.
    /// </summary>
    public class FolderInsertDialog : MainForm2
    {
        /// <summary>
        /// Each box pairs with the label declared after it. Its record index is fixed in ReadFields
        /// and WriteFields, not stored on the control.
        /// </summary>
        private TextBox txtTypProTisk;
        private Label lblTypProTisk;
        private TextBox txtSouvrstvi;
        private Label lblSouvrstvi;
        private TextBox txtUrcil;
        private Label lblUrcil;
        private TextBox txtEvidoval;
        private Label lblEvidoval;

        public FolderInsertDialog(string appFolder, Int32 recordIndex, LocalizedTexts texts,
            string itemKey, string manufacturer, string series, string variant, Color backgroundColor, Color buttonColor,
            Color textBoxColor, bool useFormattedCodes, bool showImages, bool isExporting)
            : base(appFolder, recordIndex, texts, itemKey, manufacturer, series, variant, backgroundColor, buttonColor, textBoxColor, useFormattedCodes, showImages, isExporting)
        {
            // The base card is already laid out and scaled from its designer font (6 x 13): the form
            // and the basic-info group grow by the fossil rows at the bottom, everything else stays
            // where it is.
            SizeF scale = new SizeF(this.CurrentAutoScaleDimensions.Width / 6F, this.CurrentAutoScaleDimensions.Height / 13F);
            // Controls.Find searches child controls recursively. The [0] throws if the base form
            // has no control of that name, so the base layout must keep gbZakladniInfo (and,
            // further down, txtNalezl, lblRad, lblBarva and lblCeled).
            GroupBox gbZakladniInfo = (GroupBox)Controls.Find("gbZakladniInfo", true)[0];
            // 697 and 355 are designer-unit heights multiplied by the scale, and widths are kept.
            // With a current font height of 16, the form gets 697 × 16 / 13 = 857.8, rounded to
            // 858 pixels.
            Enlarge(this, new Size(this.ClientSize.Width, (int)Math.Round(697 * scale.Height)));
            Enlarge(gbZakladniInfo, new Size(gbZakladniInfo.Width, (int)Math.Round(355 * scale.Height)));
            // Locations and sizes here are unscaled designer units; they are scaled only once the
            // loop below has added them to the group. The tab indexes 26 to 29 put formation,
            // named by and registered by ahead of print type.
            this.txtTypProTisk = NewTextBox("txtTypProTisk", new Point(69, 325), 29);
            this.lblTypProTisk = NewLabel("lblTypProTisk", new Point(2, 329), "Pro tisk");
            this.txtSouvrstvi = NewTextBox("txtSouvrstvi", new Point(69, 299), 26);
            this.lblSouvrstvi = NewLabel("lblSouvrstvi", new Point(2, 303), "Souvrství");
            this.txtUrcil = NewTextBox("txtUrcil", new Point(253, 299), 27);
            this.lblUrcil = NewLabel("lblUrcil", new Point(189, 303), "Určil");
            this.txtEvidoval = NewTextBox("txtEvidoval", new Point(440, 299), 28);
            this.lblEvidoval = NewLabel("lblEvidoval", new Point(375, 303), "Evidoval");
            // The fossil boxes follow txtNalezl in the group's control order, as in the designer.
            int index = gbZakladniInfo.Controls.IndexOf(Controls.Find("txtNalezl", true)[0]) + 1;
            // The order of this array is the order the eight controls take in the group, straight
            // after txtNalezl.
            foreach (Control control in new Control[] { txtTypProTisk, lblTypProTisk, txtSouvrstvi, lblSouvrstvi, txtUrcil, lblUrcil, txtEvidoval, lblEvidoval })
            {
                gbZakladniInfo.Controls.Add(control);
                // Add puts a control at the end of the collection. SetChildIndex then moves it to
                // the running index, so the eight sit consecutively in array order.
                gbZakladniInfo.Controls.SetChildIndex(control, index++);
                // Scale multiplies both location and size. For example, point (69, 325) at a
                // height scale of 16/13 moves to y = 400.
                control.Scale(scale);
            }

            // These Czech captions stay until ApplyTexts runs and sets the labels from Texts2.
            Controls.Find("lblRad", true)[0].Text = "Období";
            Controls.Find("lblBarva", true)[0].Text = "Materiál";
            Controls.Find("lblCeled", true)[0].Text = "Vrstva";
            this.Name = "Zkamenelina";
            this.Text = "Zkamenělina";
        }

        /// <summary>Gives a container a new size without moving or stretching its children.</summary>
        private static void Enlarge(Control container, Size size)
        {
            // Anchors are saved in enumeration order so the second loop can restore them by
            // position. This relies on the child collection not changing between the two loops.
            List<AnchorStyles> anchors = new List<AnchorStyles>();
            foreach (Control child in container.Controls)
            {
                anchors.Add(child.Anchor);
                // With only Top|Left, resizing the container neither moves bottom- or
                // right-anchored children nor stretches children anchored on opposite sides.
                child.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            }
            // A form is sized by its client area, so the requested height does not include the
            // title bar and borders.
            if (container is Form)
            {
                ((Form)container).ClientSize = size;
            }
            else
            {
                container.Size = size;
            }
            int i = 0;
            foreach (Control child in container.Controls)
            {
                child.Anchor = anchors[i++];
            }
        }

        private static TextBox NewTextBox(string name, Point location, int tabIndex)
        {
            TextBox textBox = new TextBox();
            // Bottom|Left keeps the added rows at a fixed distance from the group's bottom edge if
            // the group is resized later.
            textBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            textBox.BackColor = Color.LightCyan;
            textBox.Location = location;
            textBox.MaxLength = 150;
            textBox.Name = name;
            textBox.Size = new Size(118, 20);
            textBox.TabIndex = tabIndex;
            return textBox;
        }

        private static Label NewLabel(string name, Point location, string text)
        {
            Label label = new Label();
            label.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label.AutoSize = true;
            label.Location = location;
            label.Name = name;
            label.Text = text;
            return label;
        }

        /// <summary>
        /// Fields 19, 28, 31 and 33, which the shell card leaves empty: print type, formation,
        /// named by, registered by.
        /// </summary>
        internal override void ReadFields(string[] fields)
        {
            // Needs at least 34 fields, since 33 is the highest index read; a shorter array
            // throws. SemicolonMarker is turned back into the ';' that WriteField escaped.
            this.txtTypProTisk.Text = Convert.ToString(fields[19]).Replace(this.SemicolonMarker, ";");
            this.txtSouvrstvi.Text = Convert.ToString(fields[28]).Replace(this.SemicolonMarker, ";");
            this.txtUrcil.Text = Convert.ToString(fields[31]).Replace(this.SemicolonMarker, ";");
            this.txtEvidoval.Text = Convert.ToString(fields[33]).Replace(this.SemicolonMarker, ";");
        }

        internal override string WriteFields(string line)
        {
            // Only the four fossil indexes are replaced, and every other field of the incoming
            // line passes through unchanged. The line must split into at least 34 parts.
            string[] fields = line.Split(';');
            fields[19] = WriteField(this.txtTypProTisk);
            fields[28] = WriteField(this.txtSouvrstvi);
            fields[31] = WriteField(this.txtUrcil);
            fields[33] = WriteField(this.txtEvidoval);
            // The parts are rejoined with FieldSeparator2, not with the ';' used to split them.
            return string.Join(this.FieldSeparator2, fields);
        }

        private string WriteField(TextBox textBox)
        {
            // Escaping keeps a typed ';' from splitting the record. For example, "a;b" followed by
            // a line break is stored as "a", the marker, "b", with CR and LF dropped so the record
            // stays on one line.
            return textBox.Text.Replace(";", this.SemicolonMarker).Replace("\n", "").Replace("\r", "");
        }

        internal override void ApplyTexts()
        {
            // The base runs first, so the fossil captions below overwrite anything it put on the
            // shared labels.
            base.ApplyTexts();
            this.Text = this.Texts2.Fossil;
            Controls.Find("lblRad", true)[0].Text = this.Texts2.Season;
            Controls.Find("lblCeled", true)[0].Text = this.Texts2.Layer;
            Controls.Find("lblBarva", true)[0].Text = this.Texts2.Material;
            this.lblSouvrstvi.Text = this.Texts2.Formation;
            this.lblUrcil.Text = this.Texts2.Named;
            this.lblEvidoval.Text = this.Texts2.Submitted;
            this.lblTypProTisk.Text = this.Texts2.ForPrint;
        }
    }
}

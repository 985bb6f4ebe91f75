using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zenrilin {
    /// <summary>
    /// Editor for one postage stamp record (POSTOVNIZNAMKA), built on the postcard card
    /// (PostcardEditorForm). The line keeps the postcard positions, except: value in field 7,
    /// occasion in 8, country in 9, colour in 13, postmark flag in 30 and issue date in 36-38 (as
    /// the export, the list filter and the import read them). The postcard-only boxes are hidden.
    /// PageSize holds the record number within the catalogue file: 0 means not saved yet, and the
    /// first save appends a new line and assigns the number.
    /// </summary>
    public class StampDetailForm : PostcardEditorForm {
        public StampDetailForm(string appFolder, int recordNumber, LocalizedTexts texts, string itemKey, string manufacturer, string series, string variant, Color backgroundColor, Color buttonColor, Color textBoxColor, bool useFormattedCodes, bool showImages, bool isExporting)
            : base(appFolder, recordNumber, texts, itemKey, manufacturer, series, variant, backgroundColor, buttonColor, textBoxColor, useFormattedCodes, showImages, isExporting) {
            // Value, colour, postmark flag and issue date use the postcard's description, post
            // dating, long-address flag and post date boxes (fields 7, 13, 30, 36-38); the rest
            // of the postcard-only boxes are hidden.
            foreach (string name in new string[] { "chkPopsana", "chkStrzenaZnamka", "lblPodaciPosta", "txtPodaciPosta", "lblDatacePohlednice", "txtDatacePohlednice" }) {
                Controls.Find(name, true)[0].Visible = false;
            }
            Load += new EventHandler(StampDetailFormLoad);
        }

        /// <summary>
        /// The postcard card keeps the country in field 8 and the theme in 9; a stamp keeps its
        /// occasion (the theme box) in 8 and its country in 9.
        /// </summary>
        internal override string[] ReadFields(string[] fields) {
            string[] moved = (string[])fields.Clone();
            moved[8] = fields[9];
            moved[9] = fields[8];
            return moved;
        }

        internal override string WriteFields(string line) {
            string[] fields = line.Split(';');
            string country = fields[8];
            fields[8] = fields[9];
            fields[9] = country;
            return string.Join(FieldSeparator2, fields);
        }

        /// <summary>
        /// The stamp captions, applied after the postcard card's own (which leave the designer
        /// title for this ItemKey); the title keeps the item and date suffixes the base added.
        /// </summary>
        private void StampDetailFormLoad(object sender, EventArgs e) {
            try {
                string title = Texts2.Stamp;
                Text = title + Text.Substring(BaseTitle.Length);
                BaseTitle = title;
                Controls.Find("lblPopis", true)[0].Text = Texts2.Value;
                Controls.Find("lblTema", true)[0].Text = Texts2.Occasion;
                Controls.Find("lblAutor", true)[0].Text = Texts2.Author;
                Controls.Find("lblVydavatel", true)[0].Text = Texts2.Publisher;
                Controls.Find("lblNaklad", true)[0].Text = Texts2.Edition;
                Controls.Find("lblVzacnost", true)[0].Text = Texts2.Rarity;
                Controls.Find("lblTechnikaTisku", true)[0].Text = Texts2.PrintingTechnique;
                Controls.Find("lblDatacePostyRok", true)[0].Text = Texts2.Color;
                Controls.Find("lblDatacePosty", true)[0].Text = Texts2.PublicationDate;
                Controls.Find("chkDlouhaAdresa", true)[0].Text = Texts2.Postmark;
                Controls.Find("chkProslaPostou", true)[0].Text = Texts2.SentByPost;
            } catch {
            }
        }
    }
}

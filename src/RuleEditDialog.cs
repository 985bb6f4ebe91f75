using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zenrilin
{
    /// <summary>
    /// Statuette, statue and figurine card (SOSKA, SOCHA, FIGURKA), on the lottery card's layout: name
    /// 7, theme 8, material 10, height 11, weight 12, style or character 14, author or story 15,
    /// description 18 and maker 23, as the export reads them. It is LotDetailForm with the statue
    /// captions; the record is read and written in the same positions.
    /// </summary>
    public class RuleEditDialog : LotDetailForm
    {
        public RuleEditDialog(string appFolder, int itemNumber, LocalizedTexts texts, string itemKey, string manufacturer, string series, string variant, Color backgroundColor, Color buttonColor, Color textBoxColor, bool useFormattedCodes, bool showImages, bool isExporting)
            : base(appFolder, itemNumber, texts, itemKey, manufacturer, series, variant, backgroundColor, buttonColor, textBoxColor, useFormattedCodes, showImages, isExporting)
        {
            Find("lblCenaLosu").Text = "Styl";
            Find("lblLoterie").Text = "Téma";
            Find("lblTiskarna").Text = "Výrobce";
            Find("lblSerie").Text = "Materiál";
            Find("lblVydal").Text = "Popis";
            Find("lblPoradi").Text = "Název";
            Find("lblCislo").Text = "Hmotnost";
            Find("lblZnaceno").Text = "Autor";
            Find("lblRozmery").Text = "Výška";
            Find("gbBankovkaLic").Text = "Obrázek";
            Find("gbBankovkaRub").Text = "Obrázek";
            this.Name = "Soska";
            this.Text = "Soška";
        }

        private Control Find(string name)
        {
            return Controls.Find(name, true)[0];
        }

        internal override void ApplyTexts()
        {
            base.ApplyTexts();
            try
            {
                // Statues and statuettes share one pair of labels for fields 14 and 15, figurines
                // have their own; statues are measured in metres.
                if (ItemKey == StatueCategory)
                    this.Text = Texts2.Statue;
                else if (ItemKey == CupCategory)
                    this.Text = Texts2.Statuette;
                else
                    this.Text = Texts2.Figure;
                Find("gbBankovkaLic").Text = Texts2.Image;
                Find("gbBankovkaRub").Text = Texts2.Image;
                Find("lblPoradi").Text = Texts2.Name;
                Find("lblLoterie").Text = Texts2.Theme;
                Find("lblCislo").Text = Texts2.Weight;
                Find("lblSerie").Text = Texts2.Material;
                Find("lblRozmery").Text = Texts2.Height;
                Find("lblMilimetru").Text = ItemKey == StatueCategory ? Texts2.Meters : Texts2.Millimeters;
                Find("lblCenaLosu").Text = ItemKey == FigurineCategory ? Texts2.Character : Texts2.ArtStyle;
                Find("lblZnaceno").Text = ItemKey == FigurineCategory ? Texts2.Story : Texts2.Author;
                Find("lblVydal").Text = Texts2.Description;
                Find("lblTiskarna").Text = Texts2.Manufacturer;
                // Fields 17, 20 and 43 to 45 are kept as loaded and saved back, but no caller tells
                // what a statue card shows in them.
                foreach (string name in new[] { "lblTechnikaTisku", "txtTechnikaTisku", "lblRok", "txtRok", "lblLic", "txtLic", "lblRub", "txtRub", "lblSlosovani", "txtSlosovani" })
                {
                    Find(name).Visible = false;
                }
            }
            catch
            {
            }
        }
    }
}

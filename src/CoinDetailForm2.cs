using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zenrilin
{
    /// <summary>
    /// Card of a trade commemorative coin (CoinsMemoryTradeType) or a trade medal
    /// (MedalsTradeCategory). It is the trade card of MedalSaleForm (prices, stock, customers),
    /// but these records keep the occasion in field 30 and the storage in field 33: MainForm's
    /// list, AddItemForm and CustomerPurchaseForm read the name of such an item from field 30.
    /// </summary>
    public class CoinDetailForm2 : MedalSaleForm
    {
        public CoinDetailForm2(string appFolder, int itemNumber, LocalizedTexts texts, string itemKey, string manufacturer, string series, string variant, Color backgroundColor, Color buttonColor, Color textBoxColor, bool useFormattedCodes, bool showImages, bool isExporting)
            : base(appFolder, itemNumber, texts, itemKey, manufacturer, series, variant, backgroundColor, buttonColor, textBoxColor, useFormattedCodes, showImages, isExporting)
        {
            Load += new EventHandler(CoinDetailForm2_Load);
        }

        internal override string[] ReadFields(string[] fields)
        {
            string[] moved = (string[])fields.Clone();
            moved[8] = fields[30];
            moved[30] = fields[33];
            moved[33] = string.Empty;
            return moved;
        }

        internal override string WriteFields(string line)
        {
            string[] fields = line.Split(';');
            fields[33] = fields[30];
            fields[30] = fields[8];
            fields[8] = string.Empty;
            return string.Join(FieldSeparator2, fields);
        }

        /// <summary>
        /// The captions ExportForm2 gives these two kinds: a coin has nominal, year and mint, a
        /// medal type, year and the one who struck it.
        /// </summary>
        private void CoinDetailForm2_Load(object sender, EventArgs e)
        {
            bool coin = ItemKey == CoinsMemoryTradeType;
            string title = coin ? Texts2.BusinessCommemorativeCoin : Texts2.BusinessMedal;
            Text = title + Text.Substring(BaseTitle.Length);
            BaseTitle = title;
            Controls.Find("lblPopis", true)[0].Text = coin ? Texts2.Denomination : Texts2.Type;
            Controls.Find("lblTypVyznamenani", true)[0].Text = Texts2.Occasion;
            Controls.Find("lblLetopocet", true)[0].Text = coin ? Texts2.Year : Texts2.YearNumber;
            Controls.Find("lblVyrobce", true)[0].Text = coin ? Texts2.Mint : Texts2.Minted;
            Controls.Find("lblVyrobenoKusu", true)[0].Text = Texts2.Mintage;
            Controls.Find("lblRozmery", true)[0].Text = Texts2.DiameterShort;
        }
    }
}

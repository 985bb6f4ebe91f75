namespace Zenrilin
{
    /// <summary>
    /// The price figures PriceEditorForm works out and hands to RecommendationForm.
    /// </summary>
    public class NumericRecord
    {
        public int IntValue1;       // prices counted as higher
        public int IntValue2;       // prices counted as lower
        public int IntValue3;       // periods above
        public int IntValue4;       // periods below
        public int IntValue5;       // sign of the last period
        public double DoubleValue1; // compared price
        public double DoubleValue2; // last price
        public double DoubleValue3; // second last price
        public double DoubleValue4; // third last price
        public double DoubleValue5; // sum of the prices
        public double DoubleValue6; // highest price
        public double DoubleValue7; // lowest price
    }
}

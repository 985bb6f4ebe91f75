namespace Zenrilin
{
    public class CoinRecord
    {
    }
}

namespace Zenrilin
{
    public class NumericRecord
    {
    }
}

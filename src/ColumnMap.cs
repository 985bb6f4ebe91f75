namespace Zenrilin
{
    public class ColumnMap
    {
    }
}

namespace Zenrilin
{
    public class FilterOptions
    {
    }
}

namespace Zenrilin
{
    public class PrintData
    {
    }
}

namespace Zenrilin
{
    public class ReportInfo
    {
    }
}

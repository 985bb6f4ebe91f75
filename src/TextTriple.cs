/*
 * Bundles three public string fields, each initialized empty rather than null.
 */
namespace Zenrilin
{
    public class TextTriple
    {
        public string FirstValue = string.Empty;
        public string SecondValue = string.Empty;
        public string ThirdValue = string.Empty;
    }
}

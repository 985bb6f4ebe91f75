/*
 * Groups six public, writable string fields in one class without methods.
 */
namespace Zenrilin
{
    public class TextSextet
    {
        /// <summary>
        /// All six fields start as empty strings, not null.
        /// </summary>
        public string FirstValue = string.Empty;
        public string SecondValue = string.Empty;
        public string ThirdValue = string.Empty;
        public string FourthValue = string.Empty;
        public string FifthValue = string.Empty;
        public string SixthValue = string.Empty;
    }
}

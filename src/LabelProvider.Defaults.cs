/*
 * Both methods build a new LocalizedTexts with its constructor defaults on every call, keeping no
 * state.
 */
namespace Zenrilin
{
    public partial class LabelProvider
    {
        /// <summary>
        /// Gives the same result as GetTexts.
        /// </summary>
        public LocalizedTexts Create()
        {
            LocalizedTexts texts = new LocalizedTexts();
            return texts;
        }

        /// <summary>
        /// České texty: výchozí hodnoty LocalizedTexts.
        /// </summary>
        public LocalizedTexts GetTexts()
        {
            return new LocalizedTexts();
        }
    }
}

/*
 * Groups four text fragments, each starting empty rather than null.
 */
namespace Zenrilin
{
	public class TextBlocks
	{
		public string Header = string.Empty;
		public string Footer = string.Empty;
		public string Prefix = string.Empty;
		public string Suffix = string.Empty;
	}
}

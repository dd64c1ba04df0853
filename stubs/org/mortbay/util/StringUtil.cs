// Stand-in for org.mortbay.util.StringUtil: the charset name constant that Portable reads.
namespace org.mortbay.util
{
	public class StringUtil
	{
		public const string __ISO_8859_1 = "ISO-8859-1";
	}
}

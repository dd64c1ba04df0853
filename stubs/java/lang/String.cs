// Stand-in for java.lang.String's instance helpers over System.String, with Java's semantics
// (code-page lookups by Java charset name, regex split dropping trailing empty strings).
namespace java.lang
{
	public sealed class String
	{
		private String()
		{
		}

		public static byte[] instancehelper_getBytes(string s, string charsetName)
		{
			global::System.Text.Encoding encoding;
			try
			{
				encoding = charsetName == "ISO-8859-1" ? global::System.Text.Encoding.Latin1 : global::System.Text.Encoding.GetEncoding(charsetName);
			}
			catch (global::System.ArgumentException)
			{
				throw new global::java.io.UnsupportedEncodingException(charsetName);
			}
			return encoding.GetBytes(s);
		}

		public static byte[] instancehelper_getBytes(string s)
		{
			return global::System.Text.Encoding.UTF8.GetBytes(s);
		}

		public static bool instancehelper_equals(string s, object o)
		{
			return o is string && s == (string) o;
		}

		public static bool instancehelper_contains(string s, CharSequence cs)
		{
			return s.Contains(cs.ToString(), global::System.StringComparison.Ordinal);
		}

		public static int instancehelper_indexOf(string s, string str)
		{
			return s.IndexOf(str, global::System.StringComparison.Ordinal);
		}

		public static bool instancehelper_isEmpty(string s)
		{
			return s.Length == 0;
		}

		public static string instancehelper_substring(string s, int begin, int end)
		{
			if (begin < 0 || end > s.Length || begin > end)
				throw new StringIndexOutOfBoundsException(end - begin);
			return s.Substring(begin, end - begin);
		}

		public static string instancehelper_substring(string s, int begin)
		{
			return instancehelper_substring(s, begin, s.Length);
		}

		public static string[] instancehelper_split(string s, string regex)
		{
			// When regex has capturing groups, Regex.Split also puts the captured text into the
			// result, which Java's split never does.
			string[] parts = global::System.Text.RegularExpressions.Regex.Split(s, regex);
			int n = parts.Length;
			while (n > 1 && parts[n - 1].Length == 0)
				n--;
			global::System.Array.Resize(ref parts, n);
			return parts;
		}

		public static string valueOf(object o)
		{
			return o == null ? "null" : o.ToString();
		}
	}

	public class StringIndexOutOfBoundsException : IndexOutOfBoundsException
	{
		public StringIndexOutOfBoundsException(int index) : base("String index out of range: " + index) { }
	}

	public struct CharSequence
	{
		private readonly object value;

		private CharSequence(object value)
		{
			this.value = value;
		}

		public static CharSequence Cast(object o)
		{
			return new CharSequence(o);
		}

		public override string ToString()
		{
			return value == null ? null : value.ToString();
		}
	}
}

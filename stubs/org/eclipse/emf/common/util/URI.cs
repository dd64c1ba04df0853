// Stand-in for org.eclipse.emf.common.util.URI: an immutable URI string with its scheme,
// last path segment and fragment.
namespace org.eclipse.emf.common.util
{
	public sealed class URI : global::java.lang.Object
	{
		private readonly string uri;

		private URI(string uri)
		{
			this.uri = uri;
		}

		public static URI createURI(string uri)
		{
			return new URI(uri);
		}

		/// <summary>The text before the first ':' when it comes before any '/', '?' or '#'.</summary>
		public string scheme()
		{
			int colon = uri.IndexOf(':');
			int end = uri.IndexOfAny(new[] { '/', '?', '#' });
			return colon > 0 && (end < 0 || colon < end) ? uri.Substring(0, colon) : null;
		}

		public string fragment()
		{
			int hash = uri.IndexOf('#');
			return hash < 0 ? null : uri.Substring(hash + 1);
		}

		public URI trimFragment()
		{
			int hash = uri.IndexOf('#');
			return hash < 0 ? this : new URI(uri.Substring(0, hash));
		}

		public URI appendFragment(string fragment)
		{
			return new URI(trimFragment().uri + "#" + fragment);
		}

		/// <summary>The last segment of the path, or null where the URI has no path.</summary>
		public string lastSegment()
		{
			string path = trimFragment().uri;
			int query = path.IndexOf('?');
			if (query >= 0)
				path = path.Substring(0, query);
			string s = scheme();
			if (s != null)
				path = path.Substring(s.Length + 1);
			if (path.StartsWith("//"))
			{
				int slash = path.IndexOf('/', 2);
				path = slash < 0 ? "" : path.Substring(slash);
			}
			if (path.Length == 0 || path == "/")
				return null;
			return path.Substring(path.LastIndexOf('/') + 1);
		}

		/// <summary>True for a relative URI or one with the file scheme.</summary>
		public bool isFile()
		{
			string s = scheme();
			return s == null || s == "file";
		}

		public string toFileString()
		{
			if (!isFile())
				return null;
			string path = trimFragment().uri;
			if (scheme() == null)
				return path;
			path = path.Substring("file:".Length);
			if (path.StartsWith("//"))
				path = path.Substring(path.IndexOf('/', 2) < 0 ? path.Length : path.IndexOf('/', 2));
			return global::System.Uri.UnescapeDataString(path);
		}

		public override string toString()
		{
			return uri;
		}

		public override bool Equals(object o)
		{
			return o is URI && ((URI) o).uri == uri;
		}

		public override int GetHashCode()
		{
			return uri.GetHashCode();
		}
	}
}

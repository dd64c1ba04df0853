// Stand-in for java.net.URL: an absolute URL string ("scheme:..."), checked for a scheme.
namespace java.net
{
	public class MalformedURLException : global::java.io.IOException
	{
		public MalformedURLException(string message) : base(message) { }
	}

	public sealed class URL : global::java.lang.Object
	{
		private readonly string spec;

		public URL(string spec)
		{
			if (spec == null || global::org.eclipse.emf.common.util.URI.createURI(spec).scheme() == null)
				throw new MalformedURLException("no protocol: " + spec);
			this.spec = spec;
		}

		public string toExternalForm() { return spec; }
		public override string toString() { return spec; }
	}
}

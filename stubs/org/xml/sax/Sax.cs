// Stand-in for org.xml.sax: an input source (character or byte stream) and the
// parse error.
namespace org.xml.sax
{
	/// <summary>
	/// Unlike SAX's, it has no system id or setters.
	/// </summary>
	public class InputSource
	{
		private readonly global::java.io.Reader characterStream;
		private readonly global::java.io.InputStream byteStream;

		public InputSource(global::java.io.Reader characterStream) { this.characterStream = characterStream; }
		public InputSource(global::java.io.InputStream byteStream) { this.byteStream = byteStream; }

		public virtual global::java.io.Reader getCharacterStream() { return characterStream; }
		public virtual global::java.io.InputStream getByteStream() { return byteStream; }
	}

	public class SAXException : global::java.lang.Exception
	{
		public SAXException(string message) : base(message) { }
		public SAXException(string message, global::System.Exception cause) : base(message, cause) { }
	}
}

// Stand-in for org.xml.sax: an input source (character or byte stream, system id) and the
// parse error.
namespace org.xml.sax
{
	public class InputSource
	{
		private global::java.io.Reader characterStream;
		private global::java.io.InputStream byteStream;
		private string systemId;

		public InputSource() { }
		public InputSource(global::java.io.Reader characterStream) { this.characterStream = characterStream; }
		public InputSource(global::java.io.InputStream byteStream) { this.byteStream = byteStream; }

		public virtual global::java.io.Reader getCharacterStream() { return characterStream; }
		public virtual void setCharacterStream(global::java.io.Reader r) { characterStream = r; }
		public virtual global::java.io.InputStream getByteStream() { return byteStream; }
		public virtual void setByteStream(global::java.io.InputStream s) { byteStream = s; }
		public virtual string getSystemId() { return systemId; }
		public virtual void setSystemId(string id) { systemId = id; }
	}

	public class SAXException : global::java.lang.Exception
	{
		public SAXException(string message) : base(message) { }
		public SAXException(string message, global::System.Exception cause) : base(message, cause) { }
	}
}

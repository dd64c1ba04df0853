// Stand-in for javax.mail.util.ByteArrayDataSource: a read-only data source over bytes with a
// content type and an optional name.
namespace javax.mail.util
{
	public class ByteArrayDataSource : global::java.lang.Object, global::javax.activation.DataSource
	{
		private readonly byte[] data;
		private readonly string type;
		private string name = "";

		public ByteArrayDataSource(byte[] data, string type)
		{
			this.data = data;
			this.type = type;
		}

		public virtual void setName(string name) { this.name = name; }
		public virtual string getName() { return name; }
		public virtual string getContentType() { return type; }
		public virtual global::java.io.InputStream getInputStream() { return new global::java.io.ByteArrayInputStream(data); }
		public virtual global::java.io.OutputStream getOutputStream() { throw new global::java.io.IOException("cannot do this"); }
	}
}

// Stand-in for javax.activation.FileDataSource: a data source over a file, read and written through
// file streams; its name is the file's name.
namespace javax.activation
{
	public class FileDataSource : global::java.lang.Object, DataSource
	{
		private readonly global::java.io.File file;

		public FileDataSource(global::java.io.File file)
		{
			this.file = file;
		}

		public FileDataSource(string name) : this(new global::java.io.File(name)) { }

		public virtual string getName() { return file.getName(); }
		public virtual string getContentType() { return "application/octet-stream"; }
		public virtual global::java.io.InputStream getInputStream() { return new global::java.io.FileInputStream(file); }
		public virtual global::java.io.OutputStream getOutputStream() { return new global::java.io.FileOutputStream(file); }
	}
}

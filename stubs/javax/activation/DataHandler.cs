// Stand-in for javax.activation.DataHandler: hands on the bytes and content type of the
// DataSource it is built over.
namespace javax.activation
{
	public class DataHandler : global::java.lang.Object
	{
		private readonly DataSource dataSource;

		public DataHandler(DataSource dataSource)
		{
			this.dataSource = dataSource;
		}

		public virtual global::java.io.InputStream getInputStream() { return dataSource.getInputStream(); }
		public virtual string getContentType() { return dataSource.getContentType(); }
		public virtual DataSource getDataSource() { return dataSource; }
	}
}

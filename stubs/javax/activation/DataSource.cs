// Stand-in for javax.activation.DataSource: named, typed bytes that can be read and written.
namespace javax.activation
{
	public interface DataSource
	{
		string getContentType();
		global::java.io.InputStream getInputStream();
		string getName();
		global::java.io.OutputStream getOutputStream();
	}
}

/*
 * Wraps a DataSource together with an EMF URI and, at construction, copies the wrapped source's
 * content into a temporary file. getInputStream then reads from that copy, so it can be opened
 * many times. Content type, name and output stream come straight from the wrapped source.
 */
namespace org.lordanor.core.lib.types
{

	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"org.lordanor.core.lib.types.ILordaNorDataSource"})]
	public class DefaultLordaNorDataSource : global::java.lang.Object, global::javax.activation.DataSource, global::org.lordanor.core.lib.types.ILordaNorDataSource
	{
		// Copies the whole input into a temp file in 1024-byte chunks, and the file is deleted
		// when the JVM exits. createTempFile needs a prefix of at least three characters, so a
		// shorter last segment gets tmp appended: a becomes atmp, and a null segment becomes tmp.
		// Any IOException is rethrown as a RuntimeException, and both streams are closed in the
		// finally block.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{159, 165, 104, 167, 103, 102, 134, 145, 113, 103, 140, 106, 101, 107, 10, 197, 102, 159, 10, 130, 167, 103})]
		public DefaultLordaNorDataSource(global::org.eclipse.emf.common.util.URI uri, global::javax.activation.DataSource dataSource) : base()
		{
			this.dataSource = dataSource;
			global::java.io.FileOutputStream tempFileOutputStream = null;
			global::java.io.InputStream dataInputStream = null;
			try
			{
				string fileName = uri.lastSegment();
				if (fileName == null)
					fileName = "";
				if (fileName.Length < 3)
					fileName = fileName + "tmp";
				this.tempFile = global::java.io.File.createTempFile(fileName, ".lordanor");
				this.tempFile.deleteOnExit();
				tempFileOutputStream = new global::java.io.FileOutputStream(this.tempFile);
				dataInputStream = dataSource.getInputStream();
				byte[] buffer = new byte[1024];
				int length = dataInputStream.read(buffer);
				// read returns -1 at the end of the stream, which ends the loop.
				while (length > 0)
				{
					tempFileOutputStream.write(buffer, 0, length);
					length = dataInputStream.read(buffer);
				}
			}
			catch (global::java.io.IOException e)
			{
				throw new global::java.lang.RuntimeException(e);
			}
			finally
			{
				if (dataInputStream != null)
					dataInputStream.close();
				if (tempFileOutputStream != null)
					tempFileOutputStream.close();
			}
			this.uri = uri;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(55)]
		public virtual string getContentType()
		{
			return this.dataSource.getContentType();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.io.IOException"})]
		[global::IKVM.Attributes.LineNumberTableAttribute(61)]
		public virtual global::java.io.InputStream getInputStream()
		{
			// Each call opens a new stream on the temp file, which the caller must close.
			return new global::java.io.BufferedInputStream(new global::java.io.FileInputStream(this.tempFile));
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(66)]
		public virtual string getName()
		{
			return this.dataSource.getName();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.io.IOException"})]
		[global::IKVM.Attributes.LineNumberTableAttribute(71)]
		public virtual global::java.io.OutputStream getOutputStream()
		{
			// Writes go to the wrapped source, not to the temp file, so getInputStream does not
			// see them.
			return this.dataSource.getOutputStream();
		}

		public virtual global::org.eclipse.emf.common.util.URI getUri()
		{
			return this.uri;
		}

		public virtual void  setUri(global::org.eclipse.emf.common.util.URI uri)
		{
			this.uri = uri;
		}

		protected internal global::javax.activation.DataSource dataSource;
		
		
		protected internal global::java.io.File tempFile;
		
		
		protected internal global::org.eclipse.emf.common.util.URI uri;
	}
}

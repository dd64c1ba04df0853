/*
 * Tests helpers and value types of the core library. LordaNorCoreLib must hand out dosgi
 * RepositoryHelper and ServicesHelper instances, and the same object on every later call.
 * DefaultLordaNorDataSource must copy its source's bytes when it is built, and it must report a
 * source that cannot be read as a RuntimeException wrapping the IOException. The holders and
 * LockInfo must return what they were given, and there is no default session.
 */
using System.IO;
using org.eclipse.emf.common.util;
using org.lordanor.core.lib;
using org.lordanor.core.lib.types;
using Xunit;

namespace Tests
{
	public class CoreLibTests
	{
		/// <summary>
		/// The seven-byte buffer makes the ten-byte payload below take two reads (7 then 3), so a
		/// stream that stops after its first chunk would fail. The loop ends when read returns -1.
		/// </summary>
		private static byte[] ReadAll(java.io.InputStream input)
		{
			MemoryStream all = new MemoryStream();
			byte[] buffer = new byte[7];
			for (int n; (n = input.read(buffer)) > 0;)
				all.Write(buffer, 0, n);
			input.close();
			return all.ToArray();
		}

		/// <summary>
		/// Opening its stream always throws, which lets the test see how DefaultLordaNorDataSource
		/// handles a read failure in its constructor.
		/// </summary>
		private sealed class BrokenSource : javax.activation.DataSource
		{
			public string getContentType() { return "text/plain"; }
			public java.io.InputStream getInputStream() { throw new java.io.IOException("source is gone"); }
			public string getName() { return "broken.txt"; }
			public java.io.OutputStream getOutputStream() { throw new java.io.IOException("read-only"); }
		}

		[Fact]
		public void WithNoPlatformRunningTheInternalHelpersAreHandedOutOnce()
		{
			IRepositoryHelper repository = LordaNorCoreLib.getRepositoryHelper();
			IServicesHelper services = LordaNorCoreLib.getServicesHelper();
			Assert.IsType<org.lordanor.core.lib.dosgi.RepositoryHelper>(repository);
			Assert.IsType<org.lordanor.core.lib.dosgi.ServicesHelper>(services);
			// Assert.Same, not Equal: a second call must return the very object handed out first,
			// not a new helper.
			Assert.Same(repository, LordaNorCoreLib.getRepositoryHelper());
			Assert.Same(services, LordaNorCoreLib.getServicesHelper());
		}

		// A long name, one shorter than three characters, and a URI with no last segment.
		[Theory]
		[InlineData("platform:/resource/project/data.bin")]
		[InlineData("project/x")]
		[InlineData("http://localhost/")]
		public void DataSourceServesItsTempFileCopyAfterTheSourceChanges(string uri)
		{
			string path = Path.GetTempFileName();
			File.WriteAllBytes(path, new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 });
			javax.activation.FileDataSource source = new javax.activation.FileDataSource(path);
			DefaultLordaNorDataSource data = new DefaultLordaNorDataSource(URI.createURI(uri), source);
			// The file is overwritten after the data source is built, yet the read below must
			// still give the ten original bytes. So the constructor must have taken its own copy,
			// and later reads do not go to the file.
			File.WriteAllBytes(path, new byte[] { 42 });
			Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 }, ReadAll(data.getInputStream()));
			// The name comes from the file source, not from the URI, so it is the same for all
			// three URIs, including one with no last segment.
			Assert.Equal(Path.GetFileName(path), data.getName());
			Assert.Equal(source.getContentType(), data.getContentType());
			Assert.Equal(uri, data.getUri().toString());
			File.Delete(path);
		}

		[Fact]
		public void AFailingSourceFailsTheDataSource()
		{
			// The constructor reads the source at once, so the failure surfaces from new itself as
			// a RuntimeException. Its InnerException is the IOException thrown by getInputStream.
			java.lang.RuntimeException e = Assert.Throws<java.lang.RuntimeException>(() => new DefaultLordaNorDataSource(URI.createURI("project/broken.txt"), new BrokenSource()));
			Assert.Equal("source is gone", ((java.io.IOException) e.InnerException).getMessage());
		}

		[Fact]
		public void ValueHoldersCarryWhatTheyAreGiven()
		{
			org.eclipse.emf.ecore.impl.DynamicEObjectImpl eObject = new org.eclipse.emf.ecore.impl.DynamicEObjectImpl("Class");
			org.lordanor.core.lib.holders.LordaNorDataSourceHolder holder = new org.lordanor.core.lib.holders.LordaNorDataSourceHolder();
			holder.lordaNorDataSource = new DefaultLordaNorDataSource(URI.createURI("project/a.txt"), new javax.mail.util.ByteArrayDataSource(new byte[] { 1 }, "text/plain"));
			// The arguments are url, user name and time, in the order the getters below read them
			// back.
			LockInfo lockInfo = new LockInfo("project/a.txt", "alice", 1234L);
			Assert.Same(eObject, new org.lordanor.core.lib.holders.EObjectHolder(eObject).eObject);
			Assert.Null(new org.lordanor.core.lib.holders.EObjectHolder().eObject);
			Assert.Equal("project/a.txt", holder.lordaNorDataSource.getUri().toString());
			// Packing the three getters into one array checks them in a single assert. 1234L must
			// come back as a long, because a time boxed as another numeric type would not compare
			// equal.
			Assert.Equal(new object[] { "project/a.txt", "alice", 1234L }, new object[] { lockInfo.getUrl(), lockInfo.getUsername(), lockInfo.getTime() });
			// Nothing in these tests sets a default session, so it must be null.
			Assert.Null(org.lordanor.core.lib.session.SessionFactory.getDefaultSession());
		}
	}
}

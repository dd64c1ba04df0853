/*
 * Runs the repository helper against an in-memory repository service published for each test. It
 * covers model and file check-in and check-out, directory operations, locks, reference tracking,
 * path mapping, combined commits and ping. The constructor points the helper at the service
 * through an environment variable and publishes it, and Dispose stops it and resets the helper's
 * dependency, extension and path-map settings so they do not carry into the next test. The
 * collection definition turns off parallel runs for every class in the "repository" collection,
 * since those classes publish at the same address and set the same variable.
 */
using System;
using System.IO;
using System.Linq;
using javax.xml.ws;
using org.eclipse.emf.common.util;
using org.eclipse.emf.ecore.impl;
using org.eclipse.emf.ecore.resource;
using org.eclipse.emf.ecore.resource.impl;
using org.lordanor.core.lib;
using org.lordanor.core.lib.configuration;
using org.lordanor.core.lib.dosgi;
using org.lordanor.core.lib.types;
using org.lordanor.dosgi.repository.descriptor;
using Xunit;

namespace Tests
{
	// Tests that publish the repository stand-in and set its address run one at a time.
	[CollectionDefinition("repository", DisableParallelization = true)]
	public class RepositoryCollection
	{
	}

	[Collection("repository")]
	public class RepositoryHelperTests : IDisposable
	{
		private const string Address = "http://localhost:8080/repository";
		private readonly Endpoint endpoint;
		private readonly IRepositoryHelper helper = LordaNorCoreLib.getRepositoryHelper();
		/// <summary>
		/// The two sessions are two different users, and logs and locks report a session's username
		/// property as the author or owner.
		/// </summary>
		private readonly Session alice = NewSession("alice");
		private readonly Session bob = NewSession("bob");

		public RepositoryHelperTests()
		{
			Environment.SetEnvironmentVariable(RepositoryHelper.OPTION_REPOSITORY_LOCATION, Address);
			endpoint = Endpoint.publish(Address, new repository.InMemoryRepository());
		}

		public void Dispose()
		{
			endpoint.stop();
			helper.setEnableDependencies(false);
			helper.setModelExtensions(null);
			helper.setProjectPathMap(new java.util.HashMap());
		}

		private static Session NewSession(string user)
		{
			Session session = new Session();
			// Each session gets a fresh UUID as its id.
			session.setId(org.eclipse.emf.ecore.util.EcoreUtil.generateUUID());
			Property name = new Property();
			name.setKey("username");
			name.setValue(user);
			session.getProperties().add(name);
			return session;
		}

		private static Resource NewModel(string uri, string name, DynamicEObjectImpl uses = null)
		{
			// Each model gets a fresh resource set, and its root becomes fragment "/0".
			Resource resource = new ResourceSetImpl().createResource(URI.createURI(uri));
			DynamicEObjectImpl root = new DynamicEObjectImpl("Model");
			root.eSet("name", name);
			if (uses != null)
				root.eSet("uses", uses);
			resource.getContents().add(root);
			return resource;
		}

		private static string NameIn(Resource resource)
		{
			return (string) ((DynamicEObjectImpl) resource.getContents().get(0)).eGet("name");
		}

		private static byte[] ReadAll(java.io.InputStream input)
		{
			MemoryStream all = new MemoryStream();
			byte[] buffer = new byte[64];
			// The count read is returned by read, and -1 at the end of the stream; the loop stops
			// on any value of 0 or less, after which the stream is closed.
			for (int n; (n = input.read(buffer)) > 0;)
				all.Write(buffer, 0, n);
			input.close();
			return all.ToArray();
		}

		/// <summary>
		/// Wraps items in a Java list for the helper calls that take java.util.List.
		/// </summary>
		private static java.util.List L(params object[] items)
		{
			java.util.List list = new java.util.ArrayList();
			foreach (object item in items)
				list.add(item);
			return list;
		}

		private string[] Listing(string dir)
		{
			// Each entry is rendered as "path:KIND", such as "project/archive:DIR", at revision
			// -1, the latest.
			return helper.getDirEntries(alice, URI.createURI(dir), -1L).Select(e => e.getPath() + ":" + e.getNodeKind().name()).ToArray();
		}

		private RepositoryLogEntry[] Log(string path)
		{
			// Reads the log from revision 0 up to -1, the latest.
			return helper.getLogEntries(alice, new[] { path }, 0L, -1L, true, false, 0L, false, null);
		}

		[Fact]
		public void AModelCheckedInTwiceChecksOutWithItsLastContentAndTwoLogEntries()
		{
			Resource model = NewModel("project/a.xmi", "first");
			// The first check-in passes a single resource and the second passes a list holding it,
			// so both overloads are used.
			helper.checkInModel(alice, model, java.util.Collections.EMPTY_MAP, "create");
			// The sleep keeps the two log dates apart, so the strict ordering check at the end can
			// hold.
			System.Threading.Thread.Sleep(10);
			((DynamicEObjectImpl) model.getContents().get(0)).eSet("name", "second");
			helper.checkInModel(alice, L(model), java.util.Collections.EMPTY_MAP, "change");

			Resource copy = new ResourceSetImpl().createResource(URI.createURI("project/a.xmi"));
			helper.checkOutModel(alice, copy, java.util.Collections.EMPTY_MAP);
			Assert.Equal("second", NameIn(copy));
			RepositoryLogEntry[] log = Log("project/a.xmi");
			Assert.Equal(new[] { "create", "change" }, log.Select(e => e.getMessage()));
			// The action of each entry's first changed path is ADDED for the first check-in and
			// MODIFIED for the second.
			Assert.Equal(new[] { "ADDED", "MODIFIED" }, log.Select(e => ((RepositoryLogPath) e.getChangedPaths().get(0)).getAction().name()));
			Assert.Equal("alice", log[1].getAuthor());
			// Dates come back as XML calendar values, and parsing their XML text lets .NET compare
			// them.
			DateTimeOffset[] dates = log.Select(e => System.Xml.XmlConvert.ToDateTimeOffset(e.getDate().toXMLFormat())).ToArray();
			Assert.True(dates[0] < dates[1]);
		}

		[Fact]
		public void FilesAndDataSourcesRoundTripWithTheirRevisions()
		{
			string local = Path.GetTempFileName(), back = Path.GetTempFileName();
			File.WriteAllBytes(local, new byte[] { 1, 2, 3 });
			URI uri = URI.createURI("project/data.bin");
			helper.checkInFile(alice, uri, new java.io.File(local), "first");
			// The revision of the first check-in is kept so that this version can be checked out
			// after the second one.
			long first = Log("project/data.bin")[0].getRevision();
			// The second revision goes in as a data source rather than a file, under the same URI.
			helper.checkInFile(alice, new DefaultLordaNorDataSource(uri, new javax.mail.util.ByteArrayDataSource(new byte[] { 4, 5 }, "application/octet-stream")), "second");

			// Checking out the older revision returns its own bytes, 1, 2, 3, not the latest.
			helper.checkOutFile(alice, uri, first, new java.io.File(back));
			Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(back));
			ILordaNorDataSource latest = helper.checkOutFileAsDataSource(alice, uri, -1L);
			Assert.IsType<DefaultLordaNorDataSource>(latest);
			Assert.Equal(new byte[] { 4, 5 }, ReadAll(latest.getInputStream()));
			// The data source is named after the last path segment, and the next line shows that
			// the very URI object passed in is returned.
			Assert.Equal("data.bin", latest.getName());
			Assert.Same(uri, latest.getUri());
			File.Delete(local);
			File.Delete(back);
		}

		[Fact]
		public void DirectoriesShowCreatedCopiedMovedAndDeletedEntries()
		{
			helper.checkInModel(alice, NewModel("project/models/a.xmi", "a"), java.util.Collections.EMPTY_MAP, "add");
			helper.createDir(alice, URI.createURI("project/archive"), "dir");
			// The models directory is listed although it was never created, because a model was
			// checked in under it.
			Assert.Equal(new[] { "project/archive:DIR", "project/models:DIR" }, Listing("project"));
			Assert.Equal("project/models/a.xmi", helper.getInfo(alice, URI.createURI("project/models/a.xmi"), -1L).getPath());
			Assert.Equal(RepositoryNodeKind.DIR, helper.getRoot(alice).getNodeKind());

			Assert.True(helper.copy(alice, new[] { "project/models/a.xmi" }, "project/archive", "copy"));
			// A second copy to the same target returns false rather than throwing.
			Assert.False(helper.copy(alice, new[] { "project/models/a.xmi" }, "project/archive", "copy again"));
			// Moving a directory into another keeps its name, so models becomes
			// project/archive/models.
			helper.move(alice, new[] { "project/models" }, "project/archive", "move");
			Assert.Equal(new[] { "project/archive/a.xmi:FILE", "project/archive/models:DIR" }, Listing("project/archive"));
			Assert.False(helper.exists(alice, URI.createURI("project/models/a.xmi"), -1L));
			// checkPath gives the node kind at a path, and NONE where nothing exists, as the end
			// of this test shows.
			Assert.Equal(RepositoryNodeKind.FILE, helper.checkPath(alice, URI.createURI("project/archive/models/a.xmi"), -1L));

			helper.delete(alice, URI.createURI("project/archive/models"), "delete");
			Assert.Equal(new[] { "project/archive/a.xmi:FILE" }, Listing("project/archive"));
			Assert.Equal(RepositoryNodeKind.NONE, helper.checkPath(alice, URI.createURI("project/archive/models"), -1L));
		}

		[Fact]
		public void ALockByOneUserRefusesAnothersCheckInUntilUnlocked()
		{
			Resource model = NewModel("project/a.xmi", "a");
			helper.checkInModel(alice, model, java.util.Collections.EMPTY_MAP, "add");
			Assert.True(helper.@lock(alice, URI.createURI("project/a.xmi")));
			Assert.Throws<LockedException>(() => helper.checkInModel(bob, model, java.util.Collections.EMPTY_MAP, "change"));
			Assert.Throws<LockedException>(() => helper.@lock(bob, URI.createURI("project/a.xmi")));
			Assert.Throws<LockedException>(() => helper.unlock(bob, URI.createURI("project/a.xmi")));
			// Deleting the parent directory is refused too, because it contains a path locked by
			// another user.
			Assert.Throws<LockedException>(() => helper.delete(bob, URI.createURI("project"), "delete"));
			// getLocks filters by a path prefix, so "other/" matches nothing.
			Assert.Equal(new[] { "project/a.xmi alice" }, helper.getLocks(alice, "project/").Select(l => l.getPath() + " " + l.getOwner()));
			Assert.Empty(helper.getLocks(alice, "other/"));

			Assert.True(helper.unlock(alice, URI.createURI("project/a.xmi")));
			helper.checkInModel(bob, model, java.util.Collections.EMPTY_MAP, "change");
			// The second log entry belongs to the other user's check-in after the unlock.
			Assert.Equal("bob", Log("project/a.xmi")[1].getAuthor());
		}

		[Fact]
		public void IncomingReferencesAndReferencingResourcesFindTheReferringModel()
		{
			Resource a = NewModel("project/a.xmi", "a");
			Resource b = NewModel("project/b.xmi", "b", (DynamicEObjectImpl) a.getContents().get(0));
			// With dependencies enabled, a model whose reference target is not yet stored is
			// refused, and checking both models in one call succeeds.
			helper.setEnableDependencies(true);
			Assert.Throws<UnresolvedReferencesException>(() => helper.checkInModel(alice, b, java.util.Collections.EMPTY_MAP, "b first"));
			helper.checkInModel(alice, L(a, b), java.util.Collections.EMPTY_MAP, "both");
			helper.checkInModel(alice, NewModel("other/c.xmi", "c", (DynamicEObjectImpl) a.getContents().get(0)), java.util.Collections.EMPTY_MAP, "c");

			// Incoming references come from every directory, while getReferencingResources below
			// looks only under the given base and returns loaded resources.
			Assert.Equal(new[] { "other/c.xmi", "project/b.xmi" }, helper.getIncomingReferences(alice, URI.createURI("project/a.xmi")).Select(i => i.getSource()));
			java.util.List referring = helper.getReferencingResources(alice, URI.createURI("project/a.xmi"), URI.createURI("project"));
			Assert.Equal(1, referring.size());
			Resource found = (Resource) referring.get(0);
			Assert.Equal("b", NameIn(found));
			// The loaded reference resolves to a's root by its repository URI.
			Assert.Equal("project/a.xmi#/0", org.eclipse.emf.ecore.util.EcoreUtil.getURI((DynamicEObjectImpl) ((DynamicEObjectImpl) found.getContents().get(0)).eGet("uses")).toString());
		}

		[Fact]
		public void PathMapFilesToCheckInModelExtensionsAndConsumersAreUsed()
		{
			// A unique temporary directory is mapped onto "project", so local paths translate to
			// repository paths.
			string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			File.WriteAllText(Path.Combine(dir, "notes.txt"), "notes");
			File.WriteAllText(Path.Combine(dir, "b.uml"), "<Model href=\"project/a.xmi#/0\"/>");
			java.util.HashMap map = new java.util.HashMap();
			map.put(dir, "project");
			helper.setProjectPathMap(map);
			helper.setModelExtensions(new[] { "uml" });
			// The mapping turns "dir/a.xmi#/0" into "project/a.xmi", dropping the fragment.
			Assert.Equal("project/a.xmi", helper.getResourceUri(URI.createURI(dir + "/a.xmi#/0")).toString());

			// Queued files go in with the next model check-in and the queue is then emptied; with
			// "uml" set as a model extension, b.uml's href shows up as an incoming reference to a.
			helper.getFilesToCheckin().add(Path.Combine(dir, "notes.txt"));
			helper.getFilesToCheckin().add(Path.Combine(dir, "b.uml"));
			helper.checkInModel(alice, NewModel(dir + "/a.xmi", "a"), java.util.Collections.EMPTY_MAP, "with files");
			Assert.Empty(helper.getFilesToCheckin());
			Assert.Equal(new[] { "project/a.xmi:FILE", "project/b.uml:FILE", "project/notes.txt:FILE" }, Listing("project"));
			Assert.Equal("project/b.uml", helper.getIncomingReferences(alice, URI.createURI("project/a.xmi")).Single().getSource());

			int told = 0;
			// Each notifyConsumers call runs every registered consumer once, as the told count
			// shows.
			helper.addConsumer(new Consumer(() => told++));
			helper.notifyConsumers();
			Assert.Equal(1, told);
			Directory.Delete(dir, true);
		}

		private sealed class Consumer : LordaNorConsumer
		{
			private readonly Action action;
			internal Consumer(Action action) { this.action = action; }
			public void update() { action(); }
		}

		[Fact]
		public void CommitChangeModelAndControlAreEachOneLogEntry()
		{
			helper.checkInModel(alice, NewModel("project/a.xmi", "a"), java.util.Collections.EMPTY_MAP, "add");
			PathFileContentMapEntry create = new PathFileContentMapEntry();
			create.setPath("project/docs/readme.txt");
			create.setFileContent(new javax.activation.DataHandler(new javax.mail.util.ByteArrayDataSource(new byte[] { 9 }, "text/plain")));
			// Going by the logged actions, the list after null names a directory to create and the
			// next list names a path to delete.
			helper.commit(alice, L(create), null, L("project/docs"),
				L("project/a.xmi"), "several");
			// All three changes land in a single log entry, found through the new directory's log.
			RepositoryLogEntry commit = Log("project/docs").Single();
			Assert.Equal(new[] { "project/docs ADDED", "project/docs/readme.txt ADDED", "project/a.xmi DELETED" },
				commit.getChangedPaths().Cast<RepositoryLogPath>().Select(p => p.getPath() + " " + p.getAction().name()));
			// Adding the same file path again raises InvalidValueException.
			Assert.Throws<InvalidValueException>(() => helper.commit(alice, L(create), null, null, null, "twice"));

			helper.checkInModel(alice, NewModel("project/b.xmi", "b"), java.util.Collections.EMPTY_MAP, "add b");
			string change = Path.GetTempFileName();
			File.WriteAllText(change, "<change:ChangeDescription xmlns:change=\"http://www.eclipse.org/emf/2003/Change\"/>");
			// The change model is read from a local file, and its message id becomes the log
			// message on b.xmi.
			Assert.True(helper.commitChangeModel(alice, "project/b.xmi", URI.createURI(change), "message-1"));
			java.util.HashMap map = new java.util.HashMap();
			map.put("platform:/resource/demo", "project");
			helper.setProjectPathMap(map);
			// The platform URIs pass through the path map to project paths, and control creates
			// b-part.xmi.
			Assert.True(helper.control(alice, URI.createURI("platform:/resource/demo/b.xmi#/0"), "platform:/resource/demo/b-part.xmi", "control"));
			// Repeating the control with plain project paths returns false once the part exists,
			// and a second uncontrol below throws.
			Assert.False(helper.control(alice, URI.createURI("project/b.xmi#/0"), "project/b-part.xmi", "control again"));
			Assert.True(helper.uncontrol(alice, URI.createURI("platform:/resource/demo/b-part.xmi"), "uncontrol"));
			Assert.Throws<NonExistingResourceException>(() => helper.uncontrol(alice, URI.createURI("project/b-part.xmi"), "again"));
			// control and uncontrol are logged on the part, so b.xmi's log keeps only its two
			// entries.
			Assert.Equal(new[] { "add b", "message-1" }, Log("project/b.xmi").Select(e => e.getMessage()));
			Assert.Equal(new[] { "control", "uncontrol" }, Log("project/b-part.xmi").Select(e => e.getMessage()));
			// The part's first log entry records b's root fragment as its copy source.
			Assert.Equal("project/b.xmi#/0", ((RepositoryLogPath) Log("project/b-part.xmi")[0].getChangedPaths().get(0)).getCopiedFromPath());
			File.Delete(change);
		}

		[Theory]
		[InlineData(0)]
		[InlineData(1)]
		public void PingAnswersAndFailsWhereTheAddressNamesNoService(int type)
		{
			// Rows 0 and 1 pick the first two ping types by position.
			IRepositoryHelper.PingType ping = IRepositoryHelper.PingType.values()[type];
			Assert.True(helper.ping(ping, alice) >= 0);
			// Pointing the location at an address with no service makes the next ping fail, and
			// the finally block restores the address for Dispose and for later tests.
			Environment.SetEnvironmentVariable(RepositoryHelper.OPTION_REPOSITORY_LOCATION, "http://localhost:8080/nothing");
			try
			{
				Assert.Throws<LordaNorServiceException>(() => helper.ping(ping, alice));
			}
			finally
			{
				Environment.SetEnvironmentVariable(RepositoryHelper.OPTION_REPOSITORY_LOCATION, Address);
			}
		}

		[Fact]
		public void CheckingOutWhatDoesNotExistRaisesNonExistingResource()
		{
			// A missing model, file or directory each raises NonExistingResourceException, even
			// with null options for the model.
			Assert.Throws<NonExistingResourceException>(() => helper.checkOutModel(alice, new ResourceSetImpl().createResource(URI.createURI("project/none.xmi")), null));
			Assert.Throws<NonExistingResourceException>(() => helper.checkOutFile(alice, URI.createURI("project/none.bin"), -1L));
			Assert.Throws<NonExistingResourceException>(() => helper.getDirEntries(alice, URI.createURI("project/none"), -1L));
		}
	}
}

/*
 * Each operation builds a fresh JAX-WS client port through getService, converts URIs to repository
 * paths with getResourceUri, and calls one service operation. Values the service answers come back
 * through Holder objects whose value field is read after the call; a session passed in a holder is
 * not read back. Check-ins first ask the service whether the path exists, then pick a create or a
 * new-version call, as model or plain file. State kept between calls is the path map, model
 * extensions, dependency flag, mode, registered consumers and a queue of pending files that model
 * check-ins drain.
 */
namespace org.lordanor.core.lib.dosgi
{
	/// <summary>
	/// The internal IRepositoryHelper: every member goes to the repository web service at the address
	/// that LORDANOR_REPOSITORY_LOCATION names. Models travel as XMI, files as their bytes; repository
	/// paths are the URIs given, mapped through the project path map (getResourceUri).
	/// </summary>
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"org.lordanor.core.lib.IRepositoryHelper"})]
	public class RepositoryHelper : global::java.lang.Object, global::org.lordanor.core.lib.IRepositoryHelper
	{
		// Read through System.getenv at each getService and ping call; when the variable is unset,
		// the address passed on is null.
		public const string OPTION_REPOSITORY_LOCATION = "LORDANOR_REPOSITORY_LOCATION";
		// Namespace shared by the service and port names; ping resolves SERVICE_NAME against the
		// WSDL the server returns, so these names must match what the server declares.
		private const string NAMESPACE = "http://www.lordanor.org/Repository/";
		private static readonly global::javax.xml.@namespace.QName SERVICE_NAME = new global::javax.xml.@namespace.QName(NAMESPACE, "RepositoryService");
		private static readonly global::javax.xml.@namespace.QName PORT_NAME = new global::javax.xml.@namespace.QName(NAMESPACE, "RepositoryPort");
		// Binding identifier for SOAP 1.1 over HTTP, given to addPort for the dynamically added
		// port.
		private const string SOAP_BINDING = "http://schemas.xmlsoap.org/wsdl/soap/http";

		// Listeners told by notifyConsumers, in the order added; the same consumer added twice is
		// told twice.
		private global::java.util.List consumers = new global::java.util.ArrayList();
		// Only stored and returned by getMode and setMode; starts at 0.
		private global::java.lang.Integer mode = global::java.lang.Integer.valueOf(0);
		// Keys are local path prefixes and values the repository prefixes that replace them in
		// getResourceUri; setProjectPathMap keeps the caller's map itself, so later changes to
		// that map take effect here.
		private global::java.util.HashMap projectPathMap = new global::java.util.HashMap();
		// Extensions without the leading dot; an empty array means checkInFile treats every file
		// as a plain file.
		private string[] modelExtensions = new string[0];
		// Passed only to the model create and model check-in service calls.
		private bool enableDependencies = false;
		// Queue of local path strings; getFilesToCheckin hands out this very list so callers can
		// add entries, and checkInModel empties it.
		private global::java.util.List filesToCheckin = new global::java.util.ArrayList();

		public RepositoryHelper() : base()
		{
		}

		/// <summary>A client port for the repository at the configured address.</summary>
		protected internal virtual global::org.lordanor.dosgi.repository.descriptor.RepositoryService getService()
		{
			// No port is cached: every operation creates its own Service and proxy before its
			// service call.
			global::javax.xml.ws.Service service = global::javax.xml.ws.Service.create(SERVICE_NAME);
			service.addPort(PORT_NAME, SOAP_BINDING, global::java.lang.System.getenv(OPTION_REPOSITORY_LOCATION));
			return (global::org.lordanor.dosgi.repository.descriptor.RepositoryService) service.getPort(PORT_NAME, global::ikvm.@internal.ClassLiteral<global::org.lordanor.dosgi.repository.descriptor.RepositoryService>.Value);
		}

		// Wraps a value for the service's Holder parameters; the caller reads result.value after
		// the call to get what the service wrote.
		private static global::javax.xml.ws.Holder holder(object value)
		{
			global::javax.xml.ws.Holder result = new global::javax.xml.ws.Holder();
			result.value = value;
			return result;
		}

		private static global::java.util.List list(string[] values)
		{
			// A null array gives an empty list; element order is kept.
			global::java.util.List result = new global::java.util.ArrayList();
			if (values != null)
				foreach (string value in values)
					result.@add(value);
			return result;
		}

		private string path(global::org.eclipse.emf.common.util.URI uri)
		{
			// Drops the fragment and applies the project path map, so every service call receives
			// repository paths, not local ones.
			return this.getResourceUri(uri).toString();
		}

		private bool isModel(string path)
		{
			// Case-sensitive suffix test: with extensions {"uml"}, "m.uml" matches while "m.UML"
			// and "muml" do not.
			foreach (string extension in this.modelExtensions)
				if (path.EndsWith("." + extension))
					return true;
			return false;
		}

		/// <summary>Creates the model or file at the path, or checks in a new version where it exists.</summary>
		private void checkIn(global::org.lordanor.dosgi.repository.descriptor.Session session, string path, global::javax.activation.DataHandler content, bool model, string comment)
		{
			// The existence check uses revision -1, as getRoot and delete do, and its answer alone
			// chooses between creating the node and checking in a new version.
			global::org.lordanor.dosgi.repository.descriptor.RepositoryService service = this.getService();
			global::javax.xml.ws.Holder exists = holder(null);
			service.exists(holder(session), path, -1L, exists);
			global::javax.xml.ws.Holder checksum = holder(null);
			// Four cases: with model true, existing paths get checkInModel and new ones
			// createModelwithContent; otherwise checkInFile or createFile. The checksum the
			// service writes is not returned.
			if (model && ((global::java.lang.Boolean) exists.value).booleanValue())
				service.checkInModel(holder(session), path, content, this.enableDependencies, comment, checksum);
			else if (model)
				service.createModelwithContent(holder(session), content, path, this.enableDependencies, comment, checksum);
			else if (((global::java.lang.Boolean) exists.value).booleanValue())
				service.checkInFile(holder(session), path, content, comment, checksum);
			else
				service.createFile(holder(session), path, content, comment, checksum);
		}

		private global::javax.activation.DataHandler checkOut(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri, long revision)
		{
			// The content comes back in the holder as a DataHandler; callers take its stream or
			// its data source.
			global::javax.xml.ws.Holder content = holder(null);
			this.getService().checkOutFile(holder(session), this.path(uri), revision, content);
			return (global::javax.activation.DataHandler) content.value;
		}

		// --- own state ---

		public virtual void setProjectPathMap(global::java.util.HashMap projectPathMap)
		{
			this.projectPathMap = projectPathMap;
		}

		public virtual global::java.util.HashMap getProjectPathMap()
		{
			return this.projectPathMap;
		}

		/// <summary>Local paths of files checked in (then forgotten) with the next model check-in.</summary>
		public virtual global::java.util.List getFilesToCheckin()
		{
			return this.filesToCheckin;
		}

		public virtual void setEnableDependencies(bool enableDependencies)
		{
			this.enableDependencies = enableDependencies;
		}

		/// <summary>File extensions (as "uml") of files that are checked in as models.</summary>
		public virtual void setModelExtensions(string[] extensions)
		{
			// A null argument becomes an empty array so isModel can loop without a null check.
			this.modelExtensions = extensions == null ? new string[0] : extensions;
		}

		public virtual void addConsumer(global::org.lordanor.core.lib.LordaNorConsumer consumer)
		{
			this.consumers.@add(consumer);
		}

		public virtual void notifyConsumers()
		{
			// Consumers are called in registration order on the caller's thread; one that throws
			// stops the rest, and one that calls addConsumer during update makes the ArrayList
			// iterator fail on its next step.
			global::java.util.Iterator it = this.consumers.iterator();
			while (it.hasNext())
				((global::org.lordanor.core.lib.LordaNorConsumer) it.next()).update();
		}

		public virtual global::java.lang.Integer getMode()
		{
			return this.mode;
		}

		public virtual void setMode(global::java.lang.Integer mode)
		{
			this.mode = mode;
		}

		/// <summary>The repository URI of a resource (or object) URI: without fragment, its longest
		/// leading project path in the project path map replaced by that project's repository path.</summary>
		public virtual global::org.eclipse.emf.common.util.URI getResourceUri(global::org.eclipse.emf.common.util.URI uri)
		{
			// Example: with "ws/p/" mapped to "repo/p/" and "ws/p/sub/" mapped to "repo/s/", the
			// URI "ws/p/sub/m.uml#id" becomes the text "ws/p/sub/m.uml"; both keys match, the
			// longer one wins, giving "repo/s/m.uml". Matching is by plain string prefix, so a key
			// "ws/p" would also match "ws/px/m.uml".
			string text = uri.trimFragment().toString();
			string project = null;
			global::java.util.Iterator it = this.projectPathMap.keySet().iterator();
			while (it.hasNext())
			{
				string key = (string) it.next();
				if (text.StartsWith(key) && (project == null || key.Length > project.Length))
					project = key;
			}
			// No matching key: the URI is returned with only its fragment removed.
			if (project == null)
				return uri.trimFragment();
			return global::org.eclipse.emf.common.util.URI.createURI((string) this.projectPathMap.get(project) + text.Substring(project.Length));
		}

		// --- models ---

		public virtual void checkInModel(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.ecore.resource.Resource resource, global::java.util.Map options, string comment)
		{
			// The repository path is taken from the resource's own URI.
			this.checkInModel(session, resource, resource.getURI(), options, comment);
		}

		/// <summary>Checks the resource in as the model at uri; then the files to check in.</summary>
		public virtual void checkInModel(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.ecore.resource.Resource resource, global::org.eclipse.emf.common.util.URI uri, global::java.util.Map options, string comment)
		{
			// The resource is serialised in memory with the given save options and sent as
			// application/xml; it is checked in as a model whatever its extension.
			global::java.io.ByteArrayOutputStream xmi = new global::java.io.ByteArrayOutputStream();
			resource.save(xmi, options);
			this.checkIn(session, this.path(uri), new global::javax.activation.DataHandler(new global::javax.mail.util.ByteArrayDataSource(xmi.toByteArray(), "application/xml")), true, comment);
			// Each queued path is removed before its check-in, so if one throws, that entry is
			// gone while later ones stay queued for the next model check-in; the local path string
			// serves both as the URI mapped to a repository path and as the file read.
			while (!this.filesToCheckin.isEmpty())
			{
				string file = (string) this.filesToCheckin.remove(0);
				this.checkInFile(session, global::org.eclipse.emf.common.util.URI.createURI(file), new global::java.io.File(file), comment);
			}
		}

		public virtual void checkInModel(global::org.lordanor.dosgi.repository.descriptor.Session session, global::java.util.List resources, global::java.util.Map options, string comment)
		{
			// Resources are checked in one after another in list order; queued files go with the
			// first one, and an exception stops the rest.
			global::java.util.Iterator it = resources.iterator();
			while (it.hasNext())
				this.checkInModel(session, (global::org.eclipse.emf.ecore.resource.Resource) it.next(), options, comment);
		}

		/// <summary>Loads the latest model at the resource's URI into the resource, replacing its contents.</summary>
		public virtual void checkOutModel(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.ecore.resource.Resource resource, global::java.util.Map options)
		{
			global::javax.xml.ws.Holder model = holder(null);
			// The model is fetched before the resource is touched, so a failing request leaves the
			// old contents loaded.
			this.getService().checkOutModel(holder(session), this.path(resource.getURI()), model);
			if (resource.isLoaded())
				resource.unload();
			resource.load(((global::javax.activation.DataHandler) model.value).getInputStream(), options);
		}

		public virtual void checkOutModel(global::org.lordanor.dosgi.repository.descriptor.Session session, global::java.util.List resources, global::java.util.Map options)
		{
			global::java.util.Iterator it = resources.iterator();
			while (it.hasNext())
				this.checkOutModel(session, (global::org.eclipse.emf.ecore.resource.Resource) it.next(), options);
		}

		public virtual bool commitChangeModel(global::org.lordanor.dosgi.repository.descriptor.Session session, string resurl, global::org.eclipse.emf.common.util.URI uri, string comment)
		{
			global::javax.xml.ws.Holder successful = holder(null);
			// uri must name a local file, since its file string is what is read and sent; resurl
			// is passed as given, without the path mapping.
			global::javax.activation.DataHandler change = new global::javax.activation.DataHandler(new global::javax.activation.FileDataSource(uri.toFileString()));
			this.getService().commitChangeModel(holder(session), comment, resurl, change, successful);
			return ((global::java.lang.Boolean) successful.value).booleanValue();
		}

		// --- files ---

		public virtual void checkInFile(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri, global::java.io.File _file, string comment)
		{
			// Whether this is a model check-in depends on the mapped path's extension: with
			// extensions {"uml"}, "p/m.uml" is created or checked in as a model and "p/m.txt" as a
			// file.
			string path = this.path(uri);
			this.checkIn(session, path, new global::javax.activation.DataHandler(new global::javax.activation.FileDataSource(_file)), this.isModel(path), comment);
		}

		public virtual void checkInFile(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.lordanor.core.lib.types.ILordaNorDataSource dataSource, string comment)
		{
			// The data source supplies both the target URI and the content.
			string path = this.path(dataSource.getUri());
			this.checkIn(session, path, new global::javax.activation.DataHandler(dataSource), this.isModel(path), comment);
		}

		public virtual void checkOutFile(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri, long revision, global::java.io.File _file)
		{
			// The local file is overwritten with the checked-out content, copied in 1024-byte
			// blocks until read returns no more bytes.
			global::java.io.InputStream input = this.checkOutFile(session, uri, revision);
			global::java.io.FileOutputStream output = new global::java.io.FileOutputStream(_file);
			byte[] buffer = new byte[1024];
			for (int length = input.read(buffer); length > 0; length = input.read(buffer))
				output.write(buffer, 0, length);
			input.close();
			output.close();
		}

		public virtual global::java.io.InputStream checkOutFile(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri, long revision)
		{
			return this.checkOut(session, uri, revision).getInputStream();
		}

		public virtual global::org.lordanor.core.lib.types.ILordaNorDataSource checkOutFileAsDataSource(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri, long revision)
		{
			// The returned source keeps the URI as given, not the mapped repository path.
			return new global::org.lordanor.core.lib.types.DefaultLordaNorDataSource(uri, this.checkOut(session, uri, revision).getDataSource());
		}

		public virtual void commit(global::org.lordanor.dosgi.repository.descriptor.Session session, global::java.util.List createFileMap, global::java.util.List checkInFileMap, global::java.util.List folderPaths, global::java.util.List deletionPaths, string comment)
		{
			// The four lists are sent unchanged, without path mapping, and the holder the service
			// writes its result into is discarded.
			this.getService().commit(holder(session), createFileMap, checkInFileMap, folderPaths, deletionPaths, comment, holder(null));
		}

		// --- paths ---

		public virtual global::org.lordanor.dosgi.repository.descriptor.RepositoryDirEntry getRoot(global::org.lordanor.dosgi.repository.descriptor.Session session)
		{
			// The empty URI still goes through the mapping; it only changes if the path map has
			// the key "", which is a prefix of every path.
			return this.getInfo(session, global::org.eclipse.emf.common.util.URI.createURI(""), -1L);
		}

		public virtual global::org.lordanor.dosgi.repository.descriptor.RepositoryDirEntry[] getDirEntries(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri, long revision)
		{
			global::javax.xml.ws.Holder entries = holder(null);
			// The false flag and the second holder are constant here; only the entries list is
			// read back and copied into a typed array.
			this.getService().getDir(holder(session), this.path(uri), revision, false, entries, holder(null));
			global::java.util.List list = (global::java.util.List) entries.value;
			return (global::org.lordanor.dosgi.repository.descriptor.RepositoryDirEntry[]) list.toArray(new global::org.lordanor.dosgi.repository.descriptor.RepositoryDirEntry[list.size()]);
		}

		/// <summary>The entries only carry their path and kind: the properties asked for are not kept.</summary>
		public virtual global::org.lordanor.dosgi.repository.descriptor.RepositoryDirEntry[] getDirEntries(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri, long revision, string[] properties)
		{
			return this.getDirEntries(session, uri, revision);
		}

		public virtual global::org.lordanor.dosgi.repository.descriptor.RepositoryDirEntry getInfo(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri, long revision)
		{
			global::javax.xml.ws.Holder info = holder(null);
			this.getService().info(holder(session), this.path(uri), revision, info);
			return (global::org.lordanor.dosgi.repository.descriptor.RepositoryDirEntry) info.value;
		}

		public virtual global::org.lordanor.dosgi.repository.descriptor.RepositoryDirEntry getRepositoryDirEntry(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri, long revision)
		{
			return this.getInfo(session, uri, revision);
		}

		public virtual bool exists(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri, long revision)
		{
			global::javax.xml.ws.Holder exists = holder(null);
			this.getService().exists(holder(session), this.path(uri), revision, exists);
			return ((global::java.lang.Boolean) exists.value).booleanValue();
		}

		public virtual global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeKind checkPath(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri, long revision)
		{
			global::javax.xml.ws.Holder nodeKind = holder(null);
			this.getService().checkPath(holder(session), this.path(uri), revision, nodeKind);
			return (global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeKind) nodeKind.value;
		}

		public virtual string delete(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri, string comment)
		{
			global::javax.xml.ws.Holder result = holder(null);
			// Deletes at revision -1 and returns the string the service writes into the holder.
			this.getService().delete(holder(session), this.path(uri), comment, -1L, result);
			return (string) result.value;
		}

		public virtual string createDir(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri, string comment)
		{
			global::javax.xml.ws.Holder checksum = holder(null);
			this.getService().createDir(holder(session), this.path(uri), comment, checksum);
			return (string) checksum.value;
		}

		public virtual void move(global::org.lordanor.dosgi.repository.descriptor.Session session, string[] paths, string newDirectoryPath, string comment)
		{
			// move and copy call the same service operation with its two flags swapped; here the
			// paths go unmapped and the service's answer is ignored.
			this.getService().copy(session, list(paths), newDirectoryPath, global::java.lang.Boolean.TRUE, global::java.lang.Boolean.FALSE, comment);
		}

		/// <summary>False (and nothing copied) where a copy's name is taken in the directory.</summary>
		public virtual bool copy(global::org.lordanor.dosgi.repository.descriptor.Session session, string[] paths, string newDirectoryPath, string comment)
		{
			// Paths and target directory are sent as given, without the path mapping.
			return this.getService().copy(session, list(paths), newDirectoryPath, global::java.lang.Boolean.FALSE, global::java.lang.Boolean.TRUE, comment).booleanValue();
		}

		// --- locks, control, references, log ---

		public virtual bool @lock(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri)
		{
			return this.getService().@lock(session, this.path(uri), null);
		}

		public virtual bool unlock(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri)
		{
			return this.getService().unlock(session, this.path(uri));
		}

		/// <summary>Puts the fragment that uri names under control in the file at owner.</summary>
		public virtual bool control(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri, string owner, string comment)
		{
			// getResourceUri drops the fragment, so it is appended again: "ws/p/m.uml#_a" with
			// "ws/p/" mapped to "repo/p/" is sent as "repo/p/m.uml#_a". The owner string is parsed
			// as a URI and mapped too.
			return this.getService().control(session, this.getResourceUri(uri).appendFragment(uri.fragment()).toString(), this.path(global::org.eclipse.emf.common.util.URI.createURI(owner)), comment);
		}

		public virtual bool uncontrol(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri, string comment)
		{
			return this.getService().uncontrol(session, this.path(uri), comment);
		}

		/// <summary>The locks on paths starting with owner (a URL prefix; null for all).</summary>
		public virtual global::org.lordanor.dosgi.repository.descriptor.LockInfo[] getLocks(global::org.lordanor.dosgi.repository.descriptor.Session session, string owner)
		{
			// owner goes to the service unmapped; the returned list is copied into a typed array.
			global::java.util.List locks = this.getService().getLocks(session, owner);
			return (global::org.lordanor.dosgi.repository.descriptor.LockInfo[]) locks.toArray(new global::org.lordanor.dosgi.repository.descriptor.LockInfo[locks.size()]);
		}

		public virtual global::org.lordanor.dosgi.repository.descriptor.IncomingReferencesInfo[] getIncomingReferences(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri)
		{
			global::java.util.List infos = this.getService().getIncomingReferences(session, this.path(uri));
			return (global::org.lordanor.dosgi.repository.descriptor.IncomingReferencesInfo[]) infos.toArray(new global::org.lordanor.dosgi.repository.descriptor.IncomingReferencesInfo[infos.size()]);
		}

		/// <summary>The models referring to referencedUri that lie under scopeUri (anywhere where it is null),
		/// checked out into resources of one new resource set.</summary>
		public virtual global::java.util.List getReferencingResources(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI referencedUri, global::org.eclipse.emf.common.util.URI scopeUri)
		{
			// The returned resources all share this one new resource set, separate from any set
			// the caller holds.
			global::org.eclipse.emf.ecore.resource.ResourceSet resourceSet = new global::org.eclipse.emf.ecore.resource.impl.ResourceSetImpl();
			global::java.util.List result = new global::java.util.ArrayList();
			// Each source path is filtered against the mapped scope by string prefix, then used
			// directly as a resource URI and loaded with empty options through checkOutModel,
			// which runs it through the path map once more.
			foreach (global::org.lordanor.dosgi.repository.descriptor.IncomingReferencesInfo info in this.getIncomingReferences(session, referencedUri))
			{
				if (scopeUri != null && !info.getSource().StartsWith(this.path(scopeUri)))
					continue;
				global::org.eclipse.emf.ecore.resource.Resource resource = resourceSet.createResource(global::org.eclipse.emf.common.util.URI.createURI(info.getSource()));
				this.checkOutModel(session, resource, global::java.util.Collections.EMPTY_MAP);
				result.@add(resource);
			}
			return result;
		}

		public virtual global::org.lordanor.dosgi.repository.descriptor.RepositoryLogEntry[] getLogEntries(global::org.lordanor.dosgi.repository.descriptor.Session session, string[] paths, long revStart, long revEnd, bool changedPaths, bool strictNodeHistory, long limit, bool discoverChangePaths, string[] properties)
		{
			// Paths and properties become lists (null gives an empty list), limit and the
			// discovery flag are boxed; the paths are not mapped.
			global::java.util.List entries = this.getService().getLogEntries(session, list(paths), revStart, revEnd, changedPaths, strictNodeHistory, global::java.lang.Long.valueOf(limit), global::java.lang.Boolean.valueOf(discoverChangePaths), list(properties));
			return (global::org.lordanor.dosgi.repository.descriptor.RepositoryLogEntry[]) entries.toArray(new global::org.lordanor.dosgi.repository.descriptor.RepositoryLogEntry[entries.size()]);
		}

		/// <summary>Asks the repository for its service description (WSDL_REQUEST) or its status
		/// (SERVICE_REQUEST); answers the milliseconds that took.</summary>
		public virtual long ping(global::org.lordanor.core.lib.IRepositoryHelper.PingType type, global::org.lordanor.dosgi.repository.descriptor.Session session)
		{
			string location = global::java.lang.System.getenv(OPTION_REPOSITORY_LOCATION);
			// Timing starts before the request; a request that fails raises
			// LordaNorServiceException instead of returning a time.
			long start = global::java.lang.System.currentTimeMillis();
			try
			{
				// A WSDL ping downloads the service description from the address with "?wsdl"
				// appended; any other type calls getStatus through a fresh port.
				if (type == global::org.lordanor.core.lib.IRepositoryHelper.PingType.WSDL_REQUEST)
					global::javax.xml.ws.Service.create(new global::java.net.URL(location + "?wsdl"), SERVICE_NAME);
				else
					this.getService().getStatus(session, false, holder(null), holder(null), holder(null));
			}
			catch (global::System.Exception e)
			{
				throw new global::org.lordanor.core.lib.configuration.LordaNorServiceException("The repository at " + location + " does not answer", e);
			}
			return global::java.lang.System.currentTimeMillis() - start;
		}
	}
}

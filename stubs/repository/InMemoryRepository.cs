// Stand-in for the LordaNor repository web service: RepositoryService in-process over
// in-memory maps. Each path keeps its versions by revision (models, files, directories; a
// directory also exists where paths lie under it); every change is one revision with one dated log
// entry naming its changed paths. Locks belong to the session's user: the name it signed in with
// through authenticate, else its "username" property, else its id.
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using org.lordanor.dosgi.repository.descriptor;
using Holder = javax.xml.ws.Holder;

namespace repository
{
	public class InMemoryRepository : global::java.lang.Object, RepositoryService
	{
		private sealed class Node
		{
			internal long revision;
			internal RepositoryNodeKind kind;
			internal byte[] content;
			internal string contentType;
			internal bool model;
		}

		private static readonly RepositoryNodeKind FILE = RepositoryNodeKind.FILE, DIR = RepositoryNodeKind.DIR, NONE = RepositoryNodeKind.NONE;
		private readonly Dictionary<string, List<Node>> history = new Dictionary<string, List<Node>>();
		private readonly List<RepositoryLogEntry> log = new List<RepositoryLogEntry>();
		private readonly Dictionary<string, string> locks = new Dictionary<string, string>();
		private readonly Dictionary<string, string> controlled = new Dictionary<string, string>();
		private readonly Dictionary<string, string> users = new Dictionary<string, string>();
		private readonly List<ServiceProperties> services = new List<ServiceProperties>();
		private long head;
		private readonly global::javax.xml.datatype.XMLGregorianCalendar started = now();

		// --- sign-in, state and history ---

		public virtual bool authenticate(Session session, string username, string password)
		{
			if (string.IsNullOrEmpty(username))
				throw new InvalidValueException("No user name");
			users[session.getId()] = username;
			return true;
		}

		private string user(Session session)
		{
			if (session == null)
				throw new RepositoryAuthentificationException("No session");
			string name;
			if (session.getId() != null && users.TryGetValue(session.getId(), out name))
				return name;
			foreach (Property p in session.getProperties())
				if ("username".Equals(p.getKey()))
					return p.getValue();
			return session.getId();
		}

		private Session session(Holder holder)
		{
			user((Session) holder.value);
			return (Session) holder.value;
		}

		/// <summary>The node at a path in a revision (below zero: the latest), or null.</summary>
		private Node at(string path, long revision)
		{
			List<Node> versions;
			if (path == null || !history.TryGetValue(path, out versions))
				return null;
			Node found = versions.LastOrDefault(n => revision < 0 || n.revision <= revision);
			return found == null || found.kind == NONE ? null : found;
		}

		private RepositoryNodeKind kindOf(string path, long revision)
		{
			Node node = at(path, revision);
			if (node != null)
				return node.kind;
			return path.Length == 0 || history.Keys.Any(p => p.StartsWith(path + "/") && at(p, revision) != null) ? DIR : NONE;
		}

		/// <summary>The path and every stored path under it, in the latest revision.</summary>
		private List<string> tree(string root)
		{
			return history.Keys.Where(p => (p == root || p.StartsWith(root + "/")) && at(p, -1) != null).OrderBy(p => p, System.StringComparer.Ordinal).ToList();
		}

		private static global::javax.xml.datatype.XMLGregorianCalendar now()
		{
			return global::javax.xml.datatype.DatatypeFactory.newInstance().newXMLGregorianCalendar(System.DateTime.UtcNow.ToString("o"));
		}

		private RepositoryLogEntry begin(Session session, string message)
		{
			RepositoryLogEntry entry = new RepositoryLogEntry();
			entry.setRevision(head + 1);
			entry.setDate(now());
			entry.setAuthor(user(session));
			entry.setMessage(message);
			return entry;
		}

		private static void logPath(RepositoryLogEntry entry, string path, RepositoryNodeChangeType action, string copiedFrom, long copiedRevision)
		{
			RepositoryLogPath changed = new RepositoryLogPath();
			changed.setPath(path);
			changed.setAction(action);
			if (copiedFrom != null)
			{
				changed.setCopiedFromPath(copiedFrom);
				changed.setCopiedFromRevision(global::java.lang.Long.valueOf(copiedRevision));
			}
			entry.getChangedPaths().add(changed);
		}

		private void put(RepositoryLogEntry entry, string path, Node node, string copiedFrom, long copiedRevision)
		{
			RepositoryNodeChangeType action = node.kind == NONE ? RepositoryNodeChangeType.DELETED
				: at(path, -1) == null ? RepositoryNodeChangeType.ADDED : copiedFrom != null ? RepositoryNodeChangeType.REPLACED : RepositoryNodeChangeType.MODIFIED;
			node.revision = entry.getRevision();
			if (!history.ContainsKey(path))
				history[path] = new List<Node>();
			history[path].Add(node);
			logPath(entry, path, action, copiedFrom, copiedRevision);
		}

		private void remove(RepositoryLogEntry entry, string root)
		{
			foreach (string path in tree(root))
			{
				put(entry, path, new Node { kind = NONE }, null, 0);
				locks.Remove(path);
			}
		}

		private string end(RepositoryLogEntry entry)
		{
			head = entry.getRevision();
			log.Add(entry);
			return head.ToString();
		}

		private void checkLock(Session session, string path)
		{
			string owner = user(session);
			foreach (KeyValuePair<string, string> l in locks)
				if ((l.Key == path || l.Key.StartsWith(path + "/")) && l.Value != owner)
					throw new LockedException(l.Key + " is locked by " + l.Value);
		}

		private static byte[] bytes(global::javax.activation.DataHandler data)
		{
			global::java.io.InputStream input = data.getInputStream();
			System.IO.MemoryStream all = new System.IO.MemoryStream();
			byte[] buffer = new byte[4096];
			for (int n; (n = input.read(buffer)) > 0;)
				all.Write(buffer, 0, n);
			input.close();
			return all.ToArray();
		}

		/// <summary>The models a model's content refers to: the URI part of each href.</summary>
		private static HashSet<string> references(byte[] content)
		{
			XmlDocument document = new XmlDocument();
			document.XmlResolver = null;
			try
			{
				document.Load(new System.IO.MemoryStream(content));
			}
			catch (XmlException e)
			{
				throw new InvalidValueException("Not a model: " + e.Message);
			}
			HashSet<string> found = new HashSet<string>();
			foreach (XmlAttribute href in document.SelectNodes("//@href"))
			{
				string uri = href.Value.Split('#')[0];
				if (uri.Length > 0)
					found.Add(uri);
			}
			return found;
		}

		/// <summary>Creates (create) or changes a model or file; with dependencies enabled every model
		/// that a model refers to must be stored.</summary>
		private void store(Holder holder, string uri, global::javax.activation.DataHandler data, bool model, bool dependencies, string logMessage, Holder checksum, bool create)
		{
			Session s = session(holder);
			if ((kindOf(uri, -1) != NONE) == create)
				throw new InvalidValueException(create ? uri + " exists already" : "No " + (model ? "model" : "file") + " at " + uri);
			checkLock(s, uri);
			byte[] content = bytes(data);
			if (model)
				foreach (string target in references(content))
					if (dependencies && target != uri && at(target, -1) == null)
						throw new UnresolvedReferencesException("Unresolved reference from " + uri + " to " + target);
			RepositoryLogEntry entry = begin(s, logMessage);
			put(entry, uri, new Node { kind = FILE, content = content, contentType = data.getContentType(), model = model }, null, 0);
			end(entry);
			checksum.value = System.Convert.ToHexString(System.Security.Cryptography.MD5.HashData(content)).ToLowerInvariant();
		}

		private global::javax.activation.DataHandler content(string uri, long revision, bool model)
		{
			Node node = at(uri, revision);
			if (node == null || node.kind != FILE || model && !node.model)
				throw new NonExistingResourceException("No " + (model ? "model" : "file") + " at " + uri);
			global::javax.mail.util.ByteArrayDataSource source = new global::javax.mail.util.ByteArrayDataSource(node.content, node.contentType);
			source.setName(uri.Substring(uri.LastIndexOf('/') + 1));
			return new global::javax.activation.DataHandler(source);
		}

		private static RepositoryDirEntry dirEntry(string path, RepositoryNodeKind kind)
		{
			RepositoryDirEntry entry = new RepositoryDirEntry();
			entry.setPath(path);
			entry.setNodeKind(kind);
			return entry;
		}

		private static IEnumerable<object> each(global::java.util.List list)
		{
			return list == null ? Enumerable.Empty<object>() : list.Cast<object>();
		}

		// --- models and files ---

		public virtual void createModel(Holder session, string modelUri, string metamodelUri, string logMessage, Holder model)
		{
			byte[] empty = System.Text.Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<xmi:XMI xmi:version=\"2.0\" xmlns:xmi=\"http://www.omg.org/XMI\"/>");
			store(session, modelUri, new global::javax.activation.DataHandler(new global::javax.mail.util.ByteArrayDataSource(empty, "application/xml")), true, false, logMessage, new Holder(), true);
			model.value = content(modelUri, -1, true);
		}

		public virtual void createModelwithContent(Holder session, global::javax.activation.DataHandler initialModelContent, string modelUri, bool enableDependencies, string logMessage, Holder checksum)
		{
			store(session, modelUri, initialModelContent, true, enableDependencies, logMessage, checksum, true);
		}

		public virtual void checkInModel(Holder session, string modelUri, global::javax.activation.DataHandler model, bool enableDependencies, string logMessage, Holder checksum)
		{
			store(session, modelUri, model, true, enableDependencies, logMessage, checksum, false);
		}

		public virtual void checkOutModel(Holder session, string modelUri, Holder model)
		{
			this.session(session);
			model.value = content(modelUri, -1, true);
		}

		public virtual void createFile(Holder session, string fileUri, global::javax.activation.DataHandler initialFileContent, string logMessage, Holder checksum)
		{
			store(session, fileUri, initialFileContent, false, false, logMessage, checksum, true);
		}

		public virtual void checkInFile(Holder session, string fileUri, global::javax.activation.DataHandler fileContent, string logMessage, Holder checksum)
		{
			store(session, fileUri, fileContent, false, false, logMessage, checksum, false);
		}

		public virtual void checkOutFile(Holder session, string fileUri, long revision, Holder fileContent)
		{
			this.session(session);
			fileContent.value = content(fileUri, revision, false);
		}

		// --- paths ---

		public virtual void exists(Holder session, string uri, long revision, Holder exists)
		{
			this.session(session);
			exists.value = global::java.lang.Boolean.valueOf(kindOf(uri, revision) != NONE);
		}

		public virtual void checkPath(Holder session, string uri, long revision, Holder nodeKind)
		{
			this.session(session);
			nodeKind.value = kindOf(uri, revision);
		}

		public virtual void info(Holder session, string uri, long revision, Holder info)
		{
			this.session(session);
			RepositoryNodeKind kind = kindOf(uri, revision);
			if (kind == NONE)
				throw new NonExistingResourceException("Nothing at " + uri);
			info.value = dirEntry(uri, kind);
		}

		public virtual void getDir(Holder session, string uri, long revision, bool includeCommitMessages, Holder entries, Holder entry)
		{
			this.session(session);
			if (kindOf(uri, revision) != DIR)
				throw new NonExistingResourceException("No directory at " + uri);
			string prefix = uri.Length == 0 ? "" : uri + "/";
			SortedSet<string> children = new SortedSet<string>(System.StringComparer.Ordinal);
			foreach (string path in history.Keys)
				if (path.Length > prefix.Length && path.StartsWith(prefix) && at(path, revision) != null)
				{
					int slash = path.IndexOf('/', prefix.Length);
					children.Add(slash < 0 ? path : path.Substring(0, slash));
				}
			global::java.util.List list = new global::java.util.ArrayList();
			foreach (string child in children)
				list.add(dirEntry(child, kindOf(child, revision)));
			entries.value = list;
			entry.value = dirEntry(uri, DIR);
		}

		public virtual void createDir(Holder session, string dirUri, string logMessage, Holder checksum)
		{
			Session s = this.session(session);
			if (kindOf(dirUri, -1) != NONE)
				throw new RepositoryRuntimeException(dirUri + " exists already");
			RepositoryLogEntry entry = begin(s, logMessage);
			put(entry, dirUri, new Node { kind = DIR }, null, 0);
			checksum.value = end(entry);
		}

		public virtual void delete(Holder session, string uri, string logMessage, long revision, Holder result)
		{
			Session s = this.session(session);
			if (kindOf(uri, -1) == NONE)
				throw new NonExistingResourceException("Nothing at " + uri);
			checkLock(s, uri);
			RepositoryLogEntry entry = begin(s, logMessage);
			remove(entry, uri);
			result.value = end(entry);
		}

		/// <summary>Copies (or moves) each source into the destination directory under its own name.</summary>
		public virtual global::java.lang.Boolean copy(Session session, global::java.util.List srcPaths, string destPath, global::java.lang.Boolean isMove, global::java.lang.Boolean failWhenDstExists, string logMessage)
		{
			user(session);
			List<string> sources = each(srcPaths).Cast<string>().ToList();
			foreach (string source in sources)
				if (kindOf(source, -1) == NONE)
					throw new NonExistingResourceException("Nothing at " + source);
			System.Func<string, string> target = source => (destPath.Length == 0 ? "" : destPath + "/") + source.Substring(source.LastIndexOf('/') + 1);
			if (failWhenDstExists.booleanValue() && sources.Any(source => kindOf(target(source), -1) != NONE))
				return global::java.lang.Boolean.FALSE;
			RepositoryLogEntry entry = begin(session, logMessage);
			foreach (string source in sources)
			{
				foreach (string path in tree(source))
				{
					Node node = at(path, -1);
					put(entry, target(source) + path.Substring(source.Length), new Node { kind = node.kind, content = node.content, contentType = node.contentType, model = node.model }, path, node.revision);
				}
				if (isMove.booleanValue())
					remove(entry, source);
			}
			end(entry);
			return global::java.lang.Boolean.TRUE;
		}

		// --- locks, control, references ---

		public virtual bool @lock(Session session, string uri, global::javax.xml.datatype.XMLGregorianCalendar timeout)
		{
			string owner = user(session);
			if (kindOf(uri, -1) == NONE)
				throw new NonExistingResourceException("Nothing at " + uri);
			string holder;
			if (locks.TryGetValue(uri, out holder) && holder != owner)
				throw new LockedException(uri + " is locked by " + holder);
			locks[uri] = owner;
			return true;
		}

		public virtual bool unlock(Session session, string uri)
		{
			string owner = user(session);
			string holder;
			if (!locks.TryGetValue(uri, out holder))
				return false;
			if (holder != owner)
				throw new LockedException(uri + " is locked by " + holder);
			return locks.Remove(uri);
		}

		public virtual global::java.util.List getLocks(Session session, string urlPrefix)
		{
			user(session);
			global::java.util.List result = new global::java.util.ArrayList();
			foreach (KeyValuePair<string, string> l in locks.OrderBy(l => l.Key, System.StringComparer.Ordinal))
				if (urlPrefix == null || l.Key.StartsWith(urlPrefix))
				{
					LockInfo info = new LockInfo();
					info.setPath(l.Key);
					info.setOwner(l.Value);
					result.add(info);
				}
			return result;
		}

		/// <summary>Puts a model's fragment under control in a file of its own (recorded, with a log entry).</summary>
		public virtual bool control(Session session, string fragmentUri, string fragmentFileLocation, string logMessage)
		{
			string model = fragmentUri.Split('#')[0];
			if (at(model, -1) == null)
				throw new NonExistingResourceException("No model at " + model);
			checkLock(session, model);
			if (controlled.ContainsKey(fragmentFileLocation))
				return false;
			controlled[fragmentFileLocation] = fragmentUri;
			RepositoryLogEntry entry = begin(session, logMessage);
			logPath(entry, fragmentFileLocation, RepositoryNodeChangeType.ADDED, fragmentUri, head);
			end(entry);
			return true;
		}

		public virtual bool uncontrol(Session session, string fragmentFileLocation, string logMessage)
		{
			user(session);
			if (!controlled.Remove(fragmentFileLocation))
				throw new NonExistingResourceException("Nothing controlled at " + fragmentFileLocation);
			RepositoryLogEntry entry = begin(session, logMessage);
			logPath(entry, fragmentFileLocation, RepositoryNodeChangeType.DELETED, null, 0);
			end(entry);
			return true;
		}

		/// <summary>One entry for each stored model whose content refers to the given one.</summary>
		public virtual global::java.util.List getIncomingReferences(Session session, string uri)
		{
			user(session);
			if (at(uri, -1) == null)
				throw new NonExistingResourceException("Nothing at " + uri);
			global::java.util.List result = new global::java.util.ArrayList();
			foreach (string path in history.Keys.OrderBy(p => p, System.StringComparer.Ordinal))
			{
				Node node = at(path, -1);
				if (path != uri && node != null && node.model && references(node.content).Contains(uri))
				{
					IncomingReferencesInfo info = new IncomingReferencesInfo();
					info.setSource(path);
					info.setTarget(uri);
					result.add(info);
				}
			}
			return result;
		}

		// --- log and commits ---

		public virtual global::java.util.List getLogEntries(Session session, global::java.util.List targetPaths, long startRevision, long endRevision, bool changedPath, bool strictNode, global::java.lang.Long limit, global::java.lang.Boolean includeMergedRevisions, global::java.util.List revisionProperties)
		{
			user(session);
			List<string> targets = each(targetPaths).Cast<string>().ToList();
			long last = endRevision < 0 ? head : endRevision;
			global::java.util.List result = new global::java.util.ArrayList();
			foreach (RepositoryLogEntry entry in log)
			{
				if (entry.getRevision() < startRevision || entry.getRevision() > last || limit != null && limit.longValue() > 0 && result.size() >= limit.longValue())
					continue;
				List<string> paths = entry.getChangedPaths().Cast<RepositoryLogPath>().Select(p => p.getPath()).ToList();
				if (targets.Count > 0 && !targets.Any(t => t.Length == 0 || paths.Any(p => p == t || p.StartsWith(t + "/"))))
					continue;
				RepositoryLogEntry copy = entry;
				if (!changedPath)
				{
					copy = new RepositoryLogEntry();
					copy.setRevision(entry.getRevision());
					copy.setAuthor(entry.getAuthor());
					copy.setMessage(entry.getMessage());
					copy.setDate(entry.getDate());
				}
				result.add(copy);
			}
			return result;
		}

		/// <summary>Several changes in one revision: all are checked before any is made.</summary>
		public virtual void commit(Holder session, global::java.util.List createFileMap, global::java.util.List checkInFileMap, global::java.util.List folderPaths, global::java.util.List deletionPaths, string logMessage, Holder checksum)
		{
			Session s = this.session(session);
			foreach (PathFileContentMapEntry e in each(createFileMap))
				if (kindOf(e.getPath(), -1) != NONE)
					throw new InvalidValueException(e.getPath() + " exists already");
			foreach (PathFileContentMapEntry e in each(checkInFileMap))
			{
				if (at(e.getPath(), -1) == null)
					throw new InvalidValueException("No file at " + e.getPath());
				checkLock(s, e.getPath());
			}
			foreach (string path in each(deletionPaths))
			{
				if (kindOf(path, -1) == NONE)
					throw new InvalidValueException("Nothing at " + path);
				checkLock(s, path);
			}
			RepositoryLogEntry entry = begin(s, logMessage);
			foreach (string path in each(folderPaths))
				if (kindOf(path, -1) == NONE)
					put(entry, path, new Node { kind = DIR }, null, 0);
			foreach (PathFileContentMapEntry e in each(createFileMap).Concat(each(checkInFileMap)))
				put(entry, e.getPath(), new Node { kind = FILE, content = bytes(e.getFileContent()), contentType = e.getFileContent().getContentType() }, null, 0);
			foreach (string path in each(deletionPaths))
				remove(entry, path);
			checksum.value = end(entry);
		}

		/// <summary>Takes a change model for a stored model: a change in the log named by its message id.</summary>
		public virtual void commitChangeModel(Holder session, string messageID, string modelUri, global::javax.activation.DataHandler changeModelContent, Holder successful)
		{
			Session s = this.session(session);
			if (at(modelUri, -1) == null)
				throw new InvalidValueException("No model at " + modelUri);
			references(bytes(changeModelContent));
			RepositoryLogEntry entry = begin(s, messageID);
			logPath(entry, modelUri, RepositoryNodeChangeType.MODIFIED, null, 0);
			end(entry);
			successful.value = global::java.lang.Boolean.TRUE;
		}

		// --- status and published services ---

		public virtual void getStatus(Session session, bool includeServices, Holder serviceStatus, Holder startupDate, Holder location)
		{
			user(session);
			global::java.util.List list = new global::java.util.ArrayList();
			foreach (ServiceProperties properties in includeServices ? services : new List<ServiceProperties>())
			{
				ServiceStatus status = new ServiceStatus();
				foreach (MapEntry e in properties.getEntry())
					if ("name".Equals(e.getKey()))
						status.setName(e.getValue());
					else if ("location".Equals(e.getKey()))
						status.setLocation(e.getValue());
					else if ("interface".Equals(e.getKey()))
						status.setInterface(e.getValue());
				list.add(status);
			}
			serviceStatus.value = list;
			startupDate.value = started;
			location.value = global::javax.xml.ws.Endpoint.addressOf(this);
		}

		public virtual bool publishService(Session session, ServiceProperties properties)
		{
			user(session);
			services.Add(properties);
			return true;
		}

		public virtual bool unpublishService(Session session, ServiceProperties properties)
		{
			user(session);
			return services.Remove(properties);
		}
	}
}

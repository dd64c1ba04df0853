namespace org.lordanor.core.lib.dosgi
{
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"org.lordanor.core.lib.IRepositoryHelper"})]
	public class RepositoryHelper : global::java.lang.Object, global::org.lordanor.core.lib.IRepositoryHelper
	{
		public RepositoryHelper() : base()
		{
		}

		public virtual void setProjectPathMap(global::java.util.HashMap hashMap)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual global::java.util.HashMap getProjectPathMap()
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual global::java.util.List getFilesToCheckin()
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual void checkInModel(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.ecore.resource.Resource resource, global::java.util.Map options, string comment)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual void checkInModel(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.ecore.resource.Resource resource, global::org.eclipse.emf.common.util.URI uris, global::java.util.Map options, string comment)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual void checkOutModel(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.ecore.resource.Resource resource, global::java.util.Map options)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual void checkInModel(global::org.lordanor.dosgi.repository.descriptor.Session session, global::java.util.List list, global::java.util.Map options, string comment)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual void checkOutModel(global::org.lordanor.dosgi.repository.descriptor.Session session, global::java.util.List list, global::java.util.Map options)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual void checkOutFile(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri, long revision, global::java.io.File _file)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual global::java.io.InputStream checkOutFile(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri, long revision)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual global::org.lordanor.core.lib.types.ILordaNorDataSource checkOutFileAsDataSource(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri, long revision)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual void setEnableDependencies(bool enableDependencies)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual void setModelExtensions(string[] extensions)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual void commit(global::org.lordanor.dosgi.repository.descriptor.Session session, global::java.util.List list1, global::java.util.List list2, global::java.util.List list3, global::java.util.List list4, string comment)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual void checkInFile(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri, global::java.io.File _file, string comment)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual void checkInFile(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.lordanor.core.lib.types.ILordaNorDataSource dataSource, string comment)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual global::org.lordanor.dosgi.repository.descriptor.RepositoryDirEntry getRoot(global::org.lordanor.dosgi.repository.descriptor.Session session)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual global::org.lordanor.dosgi.repository.descriptor.RepositoryDirEntry[] getDirEntries(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri, long revision)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual global::org.lordanor.dosgi.repository.descriptor.RepositoryDirEntry[] getDirEntries(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri, long revision, string[] properties)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual global::org.lordanor.dosgi.repository.descriptor.RepositoryDirEntry getInfo(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri, long revision)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual global::org.lordanor.dosgi.repository.descriptor.RepositoryDirEntry getRepositoryDirEntry(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri, long revision)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual bool exists(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri, long revision)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeKind checkPath(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri, long revision)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual string delete(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri, string comment)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual bool @lock(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual bool unlock(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual bool control(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri, string owner, string comment)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual bool uncontrol(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri, string comment)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual global::org.lordanor.dosgi.repository.descriptor.LockInfo[] getLocks(global::org.lordanor.dosgi.repository.descriptor.Session session, string owner)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual global::org.lordanor.dosgi.repository.descriptor.IncomingReferencesInfo[] getIncomingReferences(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual global::java.util.List getReferencingResources(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri1, global::org.eclipse.emf.common.util.URI uri2)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual global::org.eclipse.emf.common.util.URI getResourceUri(global::org.eclipse.emf.common.util.URI uri)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual string createDir(global::org.lordanor.dosgi.repository.descriptor.Session session, global::org.eclipse.emf.common.util.URI uri, string comment)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual void move(global::org.lordanor.dosgi.repository.descriptor.Session session, string[] paths, string newDirectoryPath, string comment)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual bool copy(global::org.lordanor.dosgi.repository.descriptor.Session session, string[] paths, string newDirectoryPath, string comment)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual global::org.lordanor.dosgi.repository.descriptor.RepositoryLogEntry[] getLogEntries(global::org.lordanor.dosgi.repository.descriptor.Session session, string[] paths, long revStart, long revEnd, bool changedPaths, bool strictNodeHistory, long limit, bool discoverChangePaths, string[] properties)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual void addConsumer(global::org.lordanor.core.lib.LordaNorConsumer consumer)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual void notifyConsumers()
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual global::java.lang.Integer getMode()
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual void setMode(global::java.lang.Integer mode)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual bool commitChangeModel(global::org.lordanor.dosgi.repository.descriptor.Session session, string resurl, global::org.eclipse.emf.common.util.URI uri, string comment)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}

		public virtual long ping(global::org.lordanor.core.lib.IRepositoryHelper.PingType type, global::org.lordanor.dosgi.repository.descriptor.Session session)
		{
			throw new global::java.lang.UnsupportedOperationException();
		}
	}
}

// Stand-in for org.eclipse.emf.ecore.resource.impl.ResourceImpl and ResourceSetImpl: contents,
// fragments, modification tracking, load and save (through streams, or the file the URI names),
// unload and delete. A resource set makes XMI resources for every URI.
namespace org.eclipse.emf.ecore.resource.impl
{
	using org.eclipse.emf.common.notify;
	using org.eclipse.emf.common.notify.impl;
	using org.eclipse.emf.common.util;
	using org.eclipse.emf.ecore.impl;

	public abstract class ResourceImpl : BasicNotifierImpl, Resource
	{
		private URI uri;
		internal ResourceSet resourceSet;
		private readonly EList contents;
		private readonly EList errors = new BasicEList();
		private readonly EList warnings = new BasicEList();
		internal bool loaded;
		private bool modified;
		private bool trackingModification;
		private long timeStamp;

		protected ResourceImpl(URI uri)
		{
			this.uri = uri;
			contents = new ContainmentList(this);
		}

		public virtual URI getURI() { return uri; }

		public virtual void setURI(URI uri)
		{
			this.uri = uri;
			eNotify(new NotificationImpl("uri"));
		}

		public virtual ResourceSet getResourceSet() { return resourceSet; }
		public virtual EList getContents() { return contents; }
		public virtual TreeIterator getAllContents() { return new global::org.eclipse.emf.ecore.util.ContentTreeIterator(contents); }
		public virtual EList getErrors() { return errors; }
		public virtual EList getWarnings() { return warnings; }
		public virtual long getTimeStamp() { return timeStamp; }
		public virtual void setTimeStamp(long timeStamp) { this.timeStamp = timeStamp; }
		public virtual bool isLoaded() { return loaded; }
		public virtual bool isModified() { return modified; }
		public virtual bool isTrackingModification() { return trackingModification; }
		public virtual void setTrackingModification(bool isTrackingModification) { trackingModification = isTrackingModification; }

		public virtual void setModified(bool isModified)
		{
			bool old = modified;
			modified = isModified;
			if (old != isModified)
				eNotify(new NotificationImpl("isModified"));
		}

		/// <summary>Finds the object at a path fragment ("/0/2/1": indexes from the roots down).</summary>
		public virtual EObject getEObject(string uriFragment)
		{
			// Path fragments here are plain child indexes such as "/0/2/1". EMF's ResourceImpl
			// names the containing feature in each segment instead, as in "//@children.1".
			if (uriFragment == null || !uriFragment.StartsWith("/"))
				return null;
			global::java.util.List list = contents;
			EObject found = null;
			foreach (string segment in uriFragment.Substring(1).Split('/'))
			{
				int index;
				if (list == null || !int.TryParse(segment, out index) || index < 0 || index >= list.size())
					return null;
				found = (EObject) list.get(index);
				list = found.eContents();
			}
			return found;
		}

		public virtual string getURIFragment(EObject eObject)
		{
			return ((DynamicEObjectImpl) eObject).pathFragment();
		}

		public virtual void load(global::java.util.Map options)
		{
			// Only a URI that maps to a file works here, and the file is opened even when the
			// resource is loaded already. EMF's ResourceImpl checks isLoaded first and reads
			// through the resource set's URI converter, so other schemes work there too.
			global::java.io.InputStream input = new global::java.io.FileInputStream(filePath());
			try
			{
				load(input, options);
			}
			finally
			{
				input.close();
			}
		}

		public virtual void save(global::java.util.Map options)
		{
			global::java.io.OutputStream output = new global::java.io.FileOutputStream(filePath());
			try
			{
				save(output, options);
			}
			finally
			{
				output.close();
			}
		}

		public virtual void load(global::java.io.InputStream inputStream, global::java.util.Map options)
		{
			runLoad(() => doLoad(inputStream, options));
		}

		public virtual void save(global::java.io.OutputStream outputStream, global::java.util.Map options)
		{
			runSave(() => doSave(outputStream, options));
		}

		/// <summary>Runs a load unless the resource is loaded already; errors of the last load stay
		/// in getErrors().</summary>
		protected internal void runLoad(global::System.Action load)
		{
			if (loaded)
				return;
			errors.clear();
			warnings.clear();
			loaded = true;
			try
			{
				load();
			}
			finally
			{
				setModified(false);
				timeStamp = global::java.lang.System.currentTimeMillis();
			}
		}

		protected internal void runSave(global::System.Action save)
		{
			save();
			setModified(false);
			timeStamp = global::java.lang.System.currentTimeMillis();
		}

		protected internal abstract void doLoad(global::java.io.InputStream inputStream, global::java.util.Map options);

		protected internal abstract void doSave(global::java.io.OutputStream outputStream, global::java.util.Map options);

		public virtual void unload()
		{
			// The contents are only cleared here. EMF's unload also turns each unloaded object
			// into a proxy that carries its old URI.
			contents.clear();
			errors.clear();
			warnings.clear();
			doUnload();
			loaded = false;
			setModified(false);
		}

		protected internal virtual void doUnload()
		{
		}

		/// <summary>Deletes the file the URI names, if any, unloads and leaves the resource set.</summary>
		public virtual void delete(global::java.util.Map options)
		{
			string path = uri.toFileString();
			if (path != null)
				new global::java.io.File(path).delete();
			unload();
			if (resourceSet != null)
				resourceSet.getResources().remove(this);
		}

		public override void eNotify(Notification notification)
		{
			if (!eDeliver())
				return;
			base.eNotify(notification);
			if ("contents".Equals(notification.getFeature()))
				contentChanged();
		}

		/// <summary>Called for each change to the contents or to an object inside.</summary>
		internal void contentChanged()
		{
			if (trackingModification)
				setModified(true);
		}

		private string filePath()
		{
			string path = uri.toFileString();
			if (path == null)
				throw new global::java.io.IOException("No file for " + uri);
			return path;
		}
	}

	public class ResourceSetImpl : global::java.lang.Object, ResourceSet
	{
		private readonly EList resources;

		public ResourceSetImpl()
		{
			resources = new ResourceList(this);
		}

		public virtual EList getResources() { return resources; }

		public virtual Resource createResource(URI uri)
		{
			// Every URI gets an XMIResourceImpl here. EMF's ResourceSetImpl picks a factory from
			// its registry by extension or protocol and returns null when none matches.
			Resource resource = new global::org.eclipse.emf.ecore.xmi.impl.XMIResourceImpl(uri);
			resources.add(resource);
			return resource;
		}

		private sealed class ResourceList : BasicEList
		{
			private readonly ResourceSet set;

			internal ResourceList(ResourceSet set) { this.set = set; }

			protected internal override void didAdd(int index, object o) { ((ResourceImpl) o).resourceSet = set; }
			protected internal override void didRemove(int index, object o) { ((ResourceImpl) o).resourceSet = null; }
		}
	}
}

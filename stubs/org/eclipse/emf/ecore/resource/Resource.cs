// Stand-in for org.eclipse.emf.ecore.resource: a resource (the objects stored at one URI, loaded
// and saved as a whole) and a resource set (resources that refer to one another).
namespace org.eclipse.emf.ecore.resource
{
	using org.eclipse.emf.common.util;

	public interface Resource : global::org.eclipse.emf.common.notify.Notifier
	{
		URI getURI();
		void setURI(URI uri);
		ResourceSet getResourceSet();
		EList getContents();
		TreeIterator getAllContents();
		EObject getEObject(string uriFragment);
		string getURIFragment(EObject eObject);
		void load(global::java.util.Map options);
		void save(global::java.util.Map options);
		void load(global::java.io.InputStream inputStream, global::java.util.Map options);
		void save(global::java.io.OutputStream outputStream, global::java.util.Map options);
		bool isLoaded();
		void unload();
		void delete(global::java.util.Map options);
		bool isModified();
		void setModified(bool isModified);
		bool isTrackingModification();
		void setTrackingModification(bool isTrackingModification);
		long getTimeStamp();
		void setTimeStamp(long timeStamp);
		EList getErrors();
		EList getWarnings();
	}

	public interface ResourceSet
	{
		EList getResources();
		Resource createResource(URI uri);
	}
}

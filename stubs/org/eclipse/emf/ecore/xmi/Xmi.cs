// Stand-in for org.eclipse.emf.ecore.xmi: resources stored as XML/XMI, the load that reads them,
// the helper that makes objects and references, the DOM helper and handler that map DOM nodes
// to what they hold, and the load error.
namespace org.eclipse.emf.ecore.xmi
{
	using org.eclipse.emf.ecore.resource;

	public interface XMLResource : Resource
	{
		void load(global::org.xml.sax.InputSource inputSource, global::java.util.Map options);
		void load(global::org.w3c.dom.Node node, global::java.util.Map options);
		void save(global::java.io.Writer writer, global::java.util.Map options);
		global::org.w3c.dom.Document save(global::org.w3c.dom.Document document, global::java.util.Map options, DOMHandler handler);
		DOMHelper getDOMHelper();
		string getID(EObject eObject);
		void setID(EObject eObject, string id);
		global::java.util.Map getEObjectToIDMap();
		global::java.util.Map getIDToEObjectMap();
		global::java.util.Map getEObjectToExtensionMap();
		global::java.util.Map getDefaultLoadOptions();
		global::java.util.Map getDefaultSaveOptions();
		bool useZip();
		void setUseZip(bool useZip);
		string getEncoding();
		void setEncoding(string encoding);
		string getXMLVersion();
		void setXMLVersion(string version);
		string getPublicId();
		string getSystemId();
		void setDoctypeInfo(string publicId, string systemId);
	}

	public interface XMIResource : XMLResource
	{
		string getXMIVersion();
		void setXMIVersion(string version);
		string getXMINamespace();
		void setXMINamespace(string nsName);
	}

	public interface XMLLoad
	{
		void load(XMLResource resource, global::java.io.InputStream inputStream, global::java.util.Map options);
		void load(XMLResource resource, global::org.xml.sax.InputSource inputSource, global::java.util.Map options);
		void load(XMLResource resource, global::org.w3c.dom.Node node, global::java.util.Map options);
	}

	public interface XMLHelper
	{
		/// <summary>A new object of the type named in a document.</summary>
		EObject createObject(string nsURI, string typeName);
		/// <summary>How a document of this resource refers to the object: "#fragment" inside it,
		/// "uri#fragment" elsewhere.</summary>
		string getHREF(EObject eObject);
	}

	public interface DOMHelper
	{
		/// <summary>The object or value a node of the last DOM save stands for.</summary>
		object getValue(global::org.w3c.dom.Node node);
	}

	public interface DOMHandler
	{
		void recordValues(global::org.w3c.dom.Node node, EObject container, string feature, object value);
	}

	public class XMIException : global::java.lang.Exception
	{
		public XMIException(string message, global::System.Exception cause) : base(message, cause) { }
	}
}

// Stand-in for org.eclipse.emf.ecore.xmi.impl.XMILoadImpl and XMLHelperImpl: the load parses XMI
// with System.Xml, makes each object through the helper, fills the resource and then resolves
// references: inside the resource, to a loaded resource of its set, or else to a proxy.
// A parse error or a dangling reference inside the resource goes to getErrors() and ends the
// load with an IOException.
namespace org.eclipse.emf.ecore.xmi.impl
{
	using System.Xml;
	using org.eclipse.emf.ecore.impl;
	using org.w3c.dom;
	using Map = global::java.util.Map;

	public class XMILoadImpl : global::java.lang.Object, XMLLoad
	{
		private const string XMLNS = "http://www.w3.org/2000/xmlns/";

		protected internal XMLHelper helper;

		public XMILoadImpl(XMLHelper helper)
		{
			this.helper = helper;
		}

		public virtual void load(XMLResource resource, global::java.io.InputStream inputStream, Map options)
		{
			load(resource, new global::System.IO.MemoryStream(Streams.readAll(inputStream)), null, options);
		}

		public virtual void load(XMLResource resource, global::org.xml.sax.InputSource inputSource, Map options)
		{
			if (inputSource.getCharacterStream() != null)
				load(resource, null, new global::System.IO.StringReader(Streams.readAll(inputSource.getCharacterStream())), options);
			else
				load(resource, new global::System.IO.MemoryStream(Streams.readAll(inputSource.getByteStream())), null, options);
		}

		private void load(XMLResource resource, global::System.IO.Stream bytes, global::System.IO.TextReader text, Map options)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.DtdProcessing = DtdProcessing.Parse;
			settings.XmlResolver = null;
			XmlDocument document = new XmlDocument();
			document.XmlResolver = null;
			try
			{
				using (XmlReader reader = bytes != null ? XmlReader.Create(bytes, settings) : XmlReader.Create(text, settings))
					document.Load(reader);
			}
			catch (XmlException e)
			{
				throw fail(resource, e.Message, e);
			}
			load(resource, Node.wrap(document), options);
		}

		/// <summary>
		/// The options map is passed along but never read. EMF's load honours its XMLResource load
		/// options.
		/// </summary>
		public virtual void load(XMLResource resource, Node node, Map options)
		{
			XmlNode x = node.getXmlNode();
			XmlDocument document = x as XmlDocument ?? x.OwnerDocument;
			XmlElement top = x is XmlDocument ? document.DocumentElement : (XmlElement) x;
			if (top == null)
				throw fail(resource, "The document has no root element", null);
			XMIResource xmi = (XMIResource) resource;
			string ns = top.GetNamespaceOfPrefix("xmi");
			if (ns.Length > 0)
				xmi.setXMINamespace(ns);
			else
				ns = xmi.getXMINamespace();
			if (top.GetAttribute("version", ns).Length > 0)
				xmi.setXMIVersion(top.GetAttribute("version", ns));
			if (document.DocumentType != null)
				resource.setDoctypeInfo(document.DocumentType.PublicId, document.DocumentType.SystemId);
			XmlDeclaration declaration = document.FirstChild as XmlDeclaration;
			if (declaration != null)
			{
				resource.setXMLVersion(declaration.Version);
				if (declaration.Encoding.Length > 0)
					resource.setEncoding(declaration.Encoding);
			}
			global::System.Collections.Generic.List<object[]> references = new global::System.Collections.Generic.List<object[]>();
			if (top.LocalName == "XMI" && top.NamespaceURI == ns)
			{
				foreach (XmlNode child in top.ChildNodes)
					if (child is XmlElement)
						resource.getContents().add(create(resource, (XmlElement) child, ns, references));
			}
			else
				resource.getContents().add(create(resource, top, ns, references));
			foreach (object[] reference in references)
				resolve(resource, (DynamicEObjectImpl) reference[0], (string) reference[1], (string) reference[2]);
			if (!resource.getErrors().isEmpty())
			{
				XMIException first = (XMIException) resource.getErrors().get(0);
				throw new global::java.io.IOException(first.getMessage(), first);
			}
		}

		/// <summary>Makes the object of an element with its id, values and children; references
		/// (child elements with an href) are kept to resolve once every object exists.</summary>
		private EObject create(XMLResource resource, XmlElement e, string ns, global::System.Collections.Generic.List<object[]> references)
		{
			// The element's tag name gives the type, and every attribute is stored as a string
			// under its own name. EMF instead finds the class and features through the package
			// registry and converts values by their data types.
			EObject eObject = helper.createObject(e.NamespaceURI.Length == 0 ? null : e.NamespaceURI, e.Name);
			DynamicEObjectImpl dynamic = (DynamicEObjectImpl) eObject;
			foreach (XmlAttribute a in e.Attributes)
			{
				if (a.NamespaceURI == ns)
				{
					if (a.LocalName == "id")
						resource.setID(eObject, a.Value);
				}
				else if (a.NamespaceURI != XMLNS)
					dynamic.eSet(a.Name, a.Value);
			}
			foreach (XmlNode child in e.ChildNodes)
			{
				XmlElement c = child as XmlElement;
				if (c == null)
					continue;
				if (c.HasAttribute("href"))
					references.Add(new object[] { dynamic, c.Name, c.GetAttribute("href") });
				else
					dynamic.eContents().add(create(resource, c, ns, references));
			}
			return eObject;
		}

		private void resolve(XMLResource resource, DynamicEObjectImpl eObject, string name, string href)
		{
			int hash = href.IndexOf('#');
			string uri = hash < 0 ? href : href.Substring(0, hash);
			string fragment = hash < 0 ? null : href.Substring(hash + 1);
			EObject target = null;
			if (uri.Length == 0 || resource.getURI() != null && uri == resource.getURI().toString())
			{
				target = resource.getEObject(fragment);
				if (target == null)
				{
					resource.getErrors().add(new XMIException("Unresolved reference '" + href + "'", null));
					return;
				}
			}
			else
			{
				global::org.eclipse.emf.ecore.resource.ResourceSet set = resource.getResourceSet();
				for (int i = 0; set != null && target == null && i < set.getResources().size(); i++)
				{
					global::org.eclipse.emf.ecore.resource.Resource other = (global::org.eclipse.emf.ecore.resource.Resource) set.getResources().get(i);
					if (other != resource && other.isLoaded() && other.getURI() != null && uri == other.getURI().toString())
						target = other.getEObject(fragment);
				}
				if (target == null)
				{
					target = helper.createObject(null, null);
					((DynamicEObjectImpl) target).eSetProxyURI(global::org.eclipse.emf.common.util.URI.createURI(href));
				}
			}
			eObject.eSet(name, target);
		}

		private static global::java.io.IOException fail(XMLResource resource, string message, global::System.Exception cause)
		{
			XMIException error = new XMIException(message, cause);
			resource.getErrors().add(error);
			return new global::java.io.IOException(message, error);
		}
	}

	public class XMLHelperImpl : global::java.lang.Object, XMLHelper
	{
		protected internal XMLResource resource;

		public XMLHelperImpl(XMLResource resource)
		{
			this.resource = resource;
		}

		public virtual EObject createObject(string nsURI, string typeName)
		{
			// The object is built from the namespace and type name alone, with no package lookup.
			// EMF's helper creates objects through the factory of a registered package.
			return new DynamicEObjectImpl(nsURI, typeName);
		}

		public virtual string getHREF(EObject eObject)
		{
			if (!eObject.eIsProxy() && eObject.eResource() == null)
				throw new global::java.io.IOException("Dangling reference to an object in no resource: " + eObject);
			if (eObject.eResource() == resource)
				return "#" + resource.getURIFragment(eObject);
			return global::org.eclipse.emf.ecore.util.EcoreUtil.getURI(eObject).toString();
		}
	}
}

// Stand-in for org.eclipse.emf.ecore.xmi.impl.XMIResourceImpl: a resource saved as XMI (to a
// stream, optionally zipped, a writer or a DOM document, over System.Xml) and loaded through the
// XMLLoad that createXMLLoad() makes. Objects keep their ids as xmi:id.
namespace org.eclipse.emf.ecore.xmi.impl
{
	using System.Xml;
	using org.eclipse.emf.ecore.impl;
	using org.w3c.dom;
	using Map = global::java.util.Map;

	public class XMIResourceImpl : global::org.eclipse.emf.ecore.resource.impl.ResourceImpl, XMIResource
	{
		private const string XMLNS = "http://www.w3.org/2000/xmlns/";

		private string encoding = "UTF-8";
		private string xmlVersion = "1.0";
		private string xmiVersion = "2.0";
		private string xmiNamespace = "http://www.omg.org/XMI";
		private string publicId;
		private string systemId;
		private bool zip;
		private readonly Map idToEObject = new global::java.util.HashMap();
		private readonly Map eObjectToID = new global::java.util.HashMap();
		private readonly Map eObjectToExtension = new global::java.util.HashMap();
		private readonly Map defaultLoadOptions = new global::java.util.HashMap();
		private readonly Map defaultSaveOptions = new global::java.util.HashMap();
		private readonly DOMHelperImpl domHelper = new DOMHelperImpl();

		public XMIResourceImpl(global::org.eclipse.emf.common.util.URI uri) : base(uri)
		{
		}

		public virtual string getEncoding() { return encoding; }
		public virtual void setEncoding(string encoding) { this.encoding = encoding; }
		public virtual string getXMLVersion() { return xmlVersion; }
		public virtual void setXMLVersion(string version) { xmlVersion = version; }
		public virtual string getXMIVersion() { return xmiVersion; }
		public virtual void setXMIVersion(string version) { xmiVersion = version; }
		public virtual string getXMINamespace() { return xmiNamespace; }
		public virtual void setXMINamespace(string nsName) { xmiNamespace = nsName; }
		public virtual string getPublicId() { return publicId; }
		public virtual string getSystemId() { return systemId; }
		public virtual void setDoctypeInfo(string publicId, string systemId) { this.publicId = publicId; this.systemId = systemId; }
		public virtual bool useZip() { return zip; }
		public virtual void setUseZip(bool useZip) { zip = useZip; }
		public virtual Map getDefaultLoadOptions() { return defaultLoadOptions; }
		public virtual Map getDefaultSaveOptions() { return defaultSaveOptions; }
		public virtual Map getEObjectToIDMap() { return eObjectToID; }
		public virtual Map getIDToEObjectMap() { return idToEObject; }
		public virtual Map getEObjectToExtensionMap() { return eObjectToExtension; }
		public virtual DOMHelper getDOMHelper() { return domHelper; }

		public virtual string getID(EObject eObject)
		{
			return (string) eObjectToID.get(eObject);
		}

		public virtual void setID(EObject eObject, string id)
		{
			object old = eObjectToID.remove(eObject);
			if (old != null)
				idToEObject.remove(old);
			if (id != null)
			{
				eObjectToID.put(eObject, id);
				idToEObject.put(id, eObject);
			}
		}

		/// <summary>An id, or a path fragment starting with '/'.</summary>
		public override EObject getEObject(string uriFragment)
		{
			if (uriFragment != null && !uriFragment.StartsWith("/"))
				return (EObject) idToEObject.get(uriFragment);
			return base.getEObject(uriFragment);
		}

		public override string getURIFragment(EObject eObject)
		{
			return getID(eObject) ?? base.getURIFragment(eObject);
		}

		protected internal override void doUnload()
		{
			idToEObject.clear();
			eObjectToID.clear();
			eObjectToExtension.clear();
		}

		protected internal virtual XMLHelper createXMLHelper()
		{
			return new XMLHelperImpl(this);
		}

		protected internal virtual XMLLoad createXMLLoad()
		{
			return new XMILoadImpl(createXMLHelper());
		}

		protected internal override void doLoad(global::java.io.InputStream inputStream, Map options)
		{
			if (zip)
			{
				using (global::System.IO.Compression.ZipArchive archive = new global::System.IO.Compression.ZipArchive(new global::System.IO.MemoryStream(Streams.readAll(inputStream))))
				using (global::System.IO.Stream entry = archive.Entries[0].Open())
				{
					global::System.IO.MemoryStream unzipped = new global::System.IO.MemoryStream();
					entry.CopyTo(unzipped);
					inputStream = new global::java.io.ByteArrayInputStream(unzipped.ToArray());
				}
			}
			createXMLLoad().load(this, inputStream, merge(defaultLoadOptions, options));
		}

		public virtual void load(global::org.xml.sax.InputSource inputSource, Map options)
		{
			runLoad(() => createXMLLoad().load(this, inputSource, merge(defaultLoadOptions, options)));
		}

		public virtual void load(Node node, Map options)
		{
			runLoad(() => createXMLLoad().load(this, node, merge(defaultLoadOptions, options)));
		}

		/// <summary>
		/// Save options, including the default ones, are not read: the encoding comes only from
		/// getEncoding() and zipping only from useZip(). EMF also takes these from OPTION_ENCODING
		/// and OPTION_ZIP.
		/// </summary>
		protected internal override void doSave(global::java.io.OutputStream outputStream, Map options)
		{
			string name = encoding;
			global::System.Text.Encoding enc = global::System.Text.Encoding.GetEncoding(name);
			if (enc is global::System.Text.UTF8Encoding)
				enc = new global::System.Text.UTF8Encoding(false);
			global::System.IO.MemoryStream bytes = new global::System.IO.MemoryStream();
			byte[] declaration = enc.GetBytes(declarationFor(name));
			bytes.Write(declaration, 0, declaration.Length);
			using (XmlWriter writer = XmlWriter.Create(bytes, writerSettings(enc)))
				build(newDocument(), null).WriteTo(writer);
			byte[] data = bytes.ToArray();
			if (zip)
			{
				global::System.IO.MemoryStream zipped = new global::System.IO.MemoryStream();
				using (global::System.IO.Compression.ZipArchive archive = new global::System.IO.Compression.ZipArchive(zipped, global::System.IO.Compression.ZipArchiveMode.Create, true))
				using (global::System.IO.Stream entry = archive.CreateEntry("contents").Open())
					entry.Write(data, 0, data.Length);
				data = zipped.ToArray();
			}
			outputStream.write(data);
			outputStream.flush();
		}

		public virtual void save(global::java.io.Writer writer, Map options)
		{
			runSave(() =>
			{
				global::System.IO.StringWriter text = new global::System.IO.StringWriter();
				text.Write(declarationFor(encoding));
				using (XmlWriter xml = XmlWriter.Create(text, writerSettings(null)))
					build(newDocument(), null).WriteTo(xml);
				writer.write(text.ToString());
				writer.flush();
			});
		}

		/// <summary>Saves into the given (empty) document, or a new one; getDOMHelper() then maps its
		/// nodes to the objects and values, and so does the handler.</summary>
		public virtual Document save(Document document, Map options, DOMHandler handler)
		{
			if (document == null)
				document = new Document(newDocument());
			domHelper.clear(handler);
			build((XmlDocument) document.getXmlNode(), domHelper);
			return document;
		}

		private string declarationFor(string encodingName)
		{
			return "<?xml version=\"" + xmlVersion + "\" encoding=\"" + encodingName + "\"?>\n";
		}

		private static XmlWriterSettings writerSettings(global::System.Text.Encoding enc)
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = true;
			settings.Indent = true;
			if (enc != null)
				settings.Encoding = enc;
			return settings;
		}

		private static XmlDocument newDocument()
		{
			XmlDocument document = new XmlDocument();
			document.XmlResolver = null;
			return document;
		}

		private static Map merge(Map defaults, Map options)
		{
			Map all = new global::java.util.HashMap(defaults);
			if (options != null)
				all.putAll(options);
			return all;
		}

		/// <summary>One root as the document element, or several inside xmi:XMI.</summary>
		private XmlDocument build(XmlDocument document, DOMHandler handler)
		{
			XMLHelper helper = createXMLHelper();
			global::java.util.List roots = getContents();
			XmlElement top;
			if (roots.size() == 1)
				top = element(document, (DynamicEObjectImpl) roots.get(0), helper, handler);
			else
			{
				top = document.CreateElement("xmi", "XMI", xmiNamespace);
				for (int i = 0; i < roots.size(); i++)
					top.AppendChild(element(document, (DynamicEObjectImpl) roots.get(i), helper, handler));
			}
			XmlAttribute version = document.CreateAttribute("xmi", "version", xmiNamespace);
			version.Value = xmiVersion;
			top.Attributes.Prepend(version);
			XmlAttribute xmlns = document.CreateAttribute("xmlns", "xmi", XMLNS);
			xmlns.Value = xmiNamespace;
			top.Attributes.Prepend(xmlns);
			document.AppendChild(top);
			if (publicId != null || systemId != null)
				document.InsertBefore(document.CreateDocumentType(top.Name, publicId, systemId, null), top);
			return document;
		}

		/// <summary>An object's element: xmi:id, its text values as attributes, its references as
		/// child elements with an href, then its children.</summary>
		private XmlElement element(XmlDocument document, DynamicEObjectImpl eObject, XMLHelper helper, DOMHandler handler)
		{
			// Each element is named by its object's type and namespace. EMF names a contained
			// child's element after its containment feature and gives the type in xsi:type
			// instead.
			XmlElement e = eObject.getNsURI() == null ? document.CreateElement(eObject.getTypeName()) : document.CreateElement(eObject.getTypeName(), eObject.getNsURI());
			record(handler, e, eObject.eContainer(), null, eObject);
			string id = getID(eObject);
			if (id != null)
			{
				XmlAttribute a = document.CreateAttribute("xmi", "id", xmiNamespace);
				a.Value = id;
				e.SetAttributeNode(a);
			}
			for (global::java.util.Iterator i = eObject.values.keySet().iterator(); i.hasNext();)
			{
				string name = (string) i.next();
				object value = eObject.values.get(name);
				// Every reference becomes a child element with an href, even one inside this
				// resource. EMF writes references within the same document as attributes holding
				// fragments or ids, and uses href elements only for other documents.
				if (value is EObject)
				{
					XmlElement reference = document.CreateElement(name);
					reference.SetAttribute("href", helper.getHREF((EObject) value));
					e.AppendChild(reference);
					record(handler, reference, eObject, name, value);
				}
				else if (value != null)
				{
					e.SetAttribute(name, global::java.lang.String.valueOf(value));
					record(handler, e.GetAttributeNode(name), eObject, name, value);
				}
			}
			for (global::java.util.Iterator i = eObject.eContents().iterator(); i.hasNext();)
				e.AppendChild(element(document, (DynamicEObjectImpl) i.next(), helper, handler));
			return e;
		}

		private static void record(DOMHandler handler, XmlNode node, EObject container, string feature, object value)
		{
			if (handler != null)
				handler.recordValues(Node.wrap(node), container, feature, value);
		}

		private sealed class DOMHelperImpl : DOMHelper, DOMHandler
		{
			private readonly global::System.Collections.Generic.Dictionary<XmlNode, object> values = new global::System.Collections.Generic.Dictionary<XmlNode, object>();
			private DOMHandler next;

			internal void clear(DOMHandler next)
			{
				values.Clear();
				this.next = next;
			}

			public object getValue(Node node)
			{
				object value;
				return values.TryGetValue(node.getXmlNode(), out value) ? value : null;
			}

			public void recordValues(Node node, EObject container, string feature, object value)
			{
				values[node.getXmlNode()] = value;
				if (next != null)
					next.recordValues(node, container, feature, value);
			}
		}
	}

	/// <summary>Reads whole Java streams and readers.</summary>
	internal static class Streams
	{
		internal static byte[] readAll(global::java.io.InputStream input)
		{
			global::System.IO.MemoryStream all = new global::System.IO.MemoryStream();
			byte[] buffer = new byte[4096];
			for (int n; (n = input.read(buffer, 0, buffer.Length)) > 0;)
				all.Write(buffer, 0, n);
			return all.ToArray();
		}

		internal static string readAll(global::java.io.Reader reader)
		{
			global::System.Text.StringBuilder all = new global::System.Text.StringBuilder();
			char[] buffer = new char[4096];
			for (int n; (n = reader.read(buffer, 0, buffer.Length)) > 0;)
				all.Append(buffer, 0, n);
			return all.ToString();
		}
	}
}

// Stand-in for javax.xml.parsers: a DOM document builder over System.Xml. Its builders are
// namespace-unaware, the one kind callers ask for: they keep qualified names but no namespaces, so
// an unprefixed XPath name test matches "soap:Envelope" by its local part, as on a Java DOM.
using System.Xml;

namespace javax.xml.parsers
{
	public abstract class DocumentBuilderFactory : global::java.lang.Object
	{
		public static DocumentBuilderFactory newInstance()
		{
			return new Factory();
		}

		public abstract void setNamespaceAware(bool awareness);
		public abstract void setFeature(string name, bool value);
		public abstract void setExpandEntityReferences(bool expandEntityRef);
		public abstract DocumentBuilder newDocumentBuilder();

		private sealed class Factory : DocumentBuilderFactory
		{
			private bool expandEntityReferences = true;
			private bool disallowDoctype;
			private bool externalEntities = true;

			/// <summary>
			/// Ignored, so builders stay namespace-unaware even when true is asked for, which
			/// Java's factory would honor.
			/// </summary>
			public override void setNamespaceAware(bool awareness) { }

			/// <summary>
			/// Acts on two feature names and silently ignores any other, where Java's factory
			/// throws ParserConfigurationException for a feature it doesn't support.
			/// </summary>
			public override void setFeature(string name, bool value)
			{
				if (name == "http://apache.org/xml/features/disallow-doctype-decl")
					disallowDoctype = value;
				else if (name == "http://xml.org/sax/features/external-general-entities")
					externalEntities = value;
			}

			public override void setExpandEntityReferences(bool expandEntityRef) { expandEntityReferences = expandEntityRef; }

			public override DocumentBuilder newDocumentBuilder()
			{
				return new Builder(expandEntityReferences, disallowDoctype, externalEntities);
			}
		}
	}

	public abstract class DocumentBuilder : global::java.lang.Object
	{
		public abstract global::org.w3c.dom.Document parse(global::org.xml.sax.InputSource @is);
	}

	internal sealed class Builder : DocumentBuilder
	{
		private readonly bool expandEntityReferences;
		private readonly bool disallowDoctype;
		private readonly bool externalEntities;

		internal Builder(bool expandEntityReferences, bool disallowDoctype, bool externalEntities)
		{
			this.expandEntityReferences = expandEntityReferences;
			this.disallowDoctype = disallowDoctype;
			this.externalEntities = externalEntities;
		}

		public override global::org.w3c.dom.Document parse(global::org.xml.sax.InputSource @is)
		{
			global::System.Text.StringBuilder text = new global::System.Text.StringBuilder();
			char[] buffer = new char[4096];
			// Only the character stream is read, while Java's builder also parses an InputSource
			// given only a byte stream or a system ID.
			for (int n; (n = @is.getCharacterStream().read(buffer, 0, buffer.Length)) != -1; )
				text.Append(buffer, 0, n);
			XmlTextReader reader = new XmlTextReader(new global::System.IO.StringReader(text.ToString()));
			reader.Namespaces = false;
			reader.DtdProcessing = disallowDoctype ? DtdProcessing.Prohibit : DtdProcessing.Parse;
			reader.XmlResolver = externalEntities ? new XmlUrlResolver() : null;
			reader.EntityHandling = expandEntityReferences ? EntityHandling.ExpandEntities : EntityHandling.ExpandCharEntities;
			XmlDocument doc = new XmlDocument();
			doc.PreserveWhitespace = true;
			try
			{
				doc.Load(reader);
			}
			catch (XmlException e)
			{
				throw new global::org.xml.sax.SAXException(e.Message, e);
			}
			XmlDocument unaware = new XmlDocument();
			unaware.PreserveWhitespace = true;
			foreach (XmlNode child in doc.ChildNodes)
				unaware.AppendChild(copy(unaware, child));
			return (global::org.w3c.dom.Document) global::org.w3c.dom.Node.wrap(unaware);
		}

		// Elements and attributes named "p:local" get prefix p, local name "local" and no namespace.
		private static XmlNode copy(XmlDocument doc, XmlNode node)
		{
			if (!(node is XmlElement))
				return doc.ImportNode(node, true);
			XmlElement element = doc.CreateElement(node.Name);
			foreach (XmlAttribute attribute in node.Attributes)
				element.SetAttribute(attribute.Name, attribute.Value);
			foreach (XmlNode child in node.ChildNodes)
				element.AppendChild(copy(doc, child));
			return element;
		}
	}
}

// Stand-in for org.w3c.dom: nodes, elements, documents and node lists handing on to System.Xml.
namespace org.w3c.dom
{
	public class Node
	{
		private readonly global::System.Xml.XmlNode node;

		protected Node(global::System.Xml.XmlNode node)
		{
			this.node = node;
		}

		/// <summary>The System.Xml node this one hands on to.</summary>
		public global::System.Xml.XmlNode getXmlNode()
		{
			return node;
		}

		public static Node wrap(global::System.Xml.XmlNode node)
		{
			if (node == null)
				return null;
			if (node is global::System.Xml.XmlDocument)
				return new Document((global::System.Xml.XmlDocument) node);
			if (node is global::System.Xml.XmlElement)
				return new Element((global::System.Xml.XmlElement) node);
			return new Node(node);
		}

		public virtual string getNodeName() { return node.Name; }
		/// <summary>
		/// For a Document this gives all its text, through XmlNode.InnerText, unlike the W3C DOM,
		/// where getTextContent on a document is null.
		/// </summary>
		public virtual string getTextContent() { return node.InnerText; }
		public virtual NodeList getChildNodes() { return new NodeList(node.ChildNodes); }
		public override bool Equals(object o) { return o is Node && ((Node) o).node == node; }
		public override int GetHashCode() { return node.GetHashCode(); }
	}

	public class Element : Node
	{
		public Element(global::System.Xml.XmlElement element) : base(element) { }
	}

	public class Document : Node
	{
		public Document(global::System.Xml.XmlDocument document) : base(document) { }
		public virtual Element getDocumentElement() { return (Element) wrap(((global::System.Xml.XmlDocument) getXmlNode()).DocumentElement); }
	}

	public class NodeList
	{
		private readonly global::System.Xml.XmlNodeList list;

		public NodeList(global::System.Xml.XmlNodeList list)
		{
			this.list = list;
		}

		public virtual int getLength() { return list.Count; }
		public virtual Node item(int index) { return Node.wrap(list[index]); }
	}
}

// Stand-in for javax.xml.namespace.QName: a namespace URI, local part and prefix, equal by URI
// and local part, printed as {uri}local.
namespace javax.xml.@namespace
{
	public class QName : global::java.lang.Object
	{
		private readonly string namespaceURI;
		private readonly string localPart;
		private readonly string prefix;

		public QName(string localPart) : this("", localPart, "") { }
		public QName(string namespaceURI, string localPart) : this(namespaceURI, localPart, "") { }

		public QName(string namespaceURI, string localPart, string prefix)
		{
			if (localPart == null || prefix == null)
				throw new global::java.lang.IllegalArgumentException("local part and prefix cannot be null");
			this.namespaceURI = namespaceURI ?? "";
			this.localPart = localPart;
			this.prefix = prefix;
		}

		public virtual string getNamespaceURI() { return namespaceURI; }
		public virtual string getLocalPart() { return localPart; }
		public virtual string getPrefix() { return prefix; }

		public override bool Equals(object o)
		{
			QName q = o as QName;
			return q != null && q.namespaceURI == namespaceURI && q.localPart == localPart;
		}

		public override int GetHashCode() { return namespaceURI.GetHashCode() ^ localPart.GetHashCode(); }
		public override string toString() { return namespaceURI.Length == 0 ? localPart : "{" + namespaceURI + "}" + localPart; }
	}
}

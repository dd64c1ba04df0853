// Stand-in for javax.xml.namespace.QName: a namespace URI and local part, equal by both, printed as {uri}local.
namespace javax.xml.@namespace
{
	/// <summary>
	/// Unlike Java's QName, this stub keeps no prefix and has no getLocalPart or getNamespaceURI.
	/// </summary>
	public class QName : global::java.lang.Object
	{
		private readonly string namespaceURI;
		private readonly string localPart;

		public QName(string namespaceURI, string localPart)
		{
			if (localPart == null)
				throw new global::java.lang.IllegalArgumentException("local part cannot be null");
			this.namespaceURI = namespaceURI ?? "";
			this.localPart = localPart;
		}

		public override bool Equals(object o)
		{
			QName q = o as QName;
			return q != null && q.namespaceURI == namespaceURI && q.localPart == localPart;
		}

		public override int GetHashCode() { return namespaceURI.GetHashCode() ^ localPart.GetHashCode(); }
		public override string toString() { return namespaceURI.Length == 0 ? localPart : "{" + namespaceURI + "}" + localPart; }
	}
}

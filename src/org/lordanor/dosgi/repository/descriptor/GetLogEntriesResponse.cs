/*
 * Holds the result of getLogEntries as a getLogEntriesResponse root element carrying one list of
 * RepositoryLogEntry items. JAXB binds the field directly. Code that builds a response appends
 * entries to the list returned by getLogEntries rather than replacing the list.
 */
namespace org.lordanor.dosgi.repository.descriptor
{
	using System.Runtime.CompilerServices;

	[global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "", "propOrder", new object[] { (byte)91, "logEntries" } })]
	[global::javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "name", "getLogEntriesResponse" })]
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=0/44/0/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
	public class GetLogEntriesResponse : global::java.lang.Object
	{
		[global::IKVM.Attributes.Signature("Ljava/util/List<Lorg/lordanor/dosgi/repository/descriptor/RepositoryLogEntry;>;")]
		protected internal global::java.util.List logEntries;

		[global::IKVM.Attributes.LineNumberTable(37)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetLogEntriesResponse()
			: base()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 14, 107, 139 })]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lorg/lordanor/dosgi/repository/descriptor/RepositoryLogEntry;>;")]
		public virtual global::java.util.List getLogEntries()
		{
			// Creating the empty ArrayList here means a response with no entries yields an empty
			// list instead of null, and repeated calls share one instance.
			if (logEntries == null)
			{
				logEntries = new global::java.util.ArrayList();
			}
			return logEntries;
		}
	}
}

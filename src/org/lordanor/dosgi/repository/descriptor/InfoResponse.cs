/*
 * Returns the result of an info request as an infoResponse root element: a required
 * RepositoryDirEntry followed by an optional session. Both fields are plain references set and
 * read through accessor pairs, while JAXB binds the fields themselves.
 */
namespace org.lordanor.dosgi.repository.descriptor
{
	using System.Runtime.CompilerServices;

	[global::javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "name", "infoResponse" })]
	[global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "", "propOrder", new object[] { (byte)91, "info", "session" } })]
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=0/44/0/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
	public class InfoResponse : global::java.lang.Object
	{
		// Required in the schema, although setInfo accepts null and the class does not check it
		// before marshalling.
		[global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
		protected internal global::org.lordanor.dosgi.repository.descriptor.RepositoryDirEntry info;

		// Optional, and written after info to match the order declared on the type.
		protected internal global::org.lordanor.dosgi.repository.descriptor.Session session;

		[global::IKVM.Attributes.LineNumberTable(37)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public InfoResponse()
			: base()
		{
		}

		public virtual global::org.lordanor.dosgi.repository.descriptor.RepositoryDirEntry getInfo()
		{
			return info;
		}

		public virtual void setInfo(global::org.lordanor.dosgi.repository.descriptor.RepositoryDirEntry value)
		{
			info = value;
		}

		public virtual global::org.lordanor.dosgi.repository.descriptor.Session getSession()
		{
			return session;
		}

		public virtual void setSession(global::org.lordanor.dosgi.repository.descriptor.Session value)
		{
			session = value;
		}
	}
}

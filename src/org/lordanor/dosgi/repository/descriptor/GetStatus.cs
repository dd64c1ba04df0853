/*
 * Describes a status request holding a session and a flag for whether to include services. Unlike
 * the other request types here, it is bound as a named XML type, GetStatus, with no root element.
 * It is therefore marshalled only when wrapped in, or embedded inside, another element.
 */
namespace org.lordanor.dosgi.repository.descriptor
{
	using System.Runtime.CompilerServices;

	[global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "GetStatus", "propOrder", new object[] { (byte)91, "session", "includeServices" } })]
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=0/44/0/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
	public class GetStatus : global::java.lang.Object
	{
		[global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
		protected internal global::org.lordanor.dosgi.repository.descriptor.Session session;

		// Primitive flag that defaults to false when the element is absent or never set.
		protected internal bool includeServices;

		[global::IKVM.Attributes.LineNumberTable(35)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetStatus()
			: base()
		{
		}

		public virtual global::org.lordanor.dosgi.repository.descriptor.Session getSession()
		{
			return session;
		}

		public virtual void setSession(global::org.lordanor.dosgi.repository.descriptor.Session value)
		{
			session = value;
		}

		public virtual bool isIncludeServices()
		{
			return includeServices;
		}

		public virtual void setIncludeServices(bool value)
		{
			includeServices = value;
		}
	}
}

/*
 * Builds the request that withdraws a published service: a root element unpublishService holding a
 * session and then the service's properties. With FIELD access, JAXB binds the two fields
 * directly. propOrder keeps session first in the XML whatever the field order in the class. It has
 * exactly the shape of PublishService and differs only in its root element name, so changes to one
 * usually need matching changes to the other. The accessors check nothing.
 */
using System;

namespace org.lordanor.dosgi.repository.descriptor
{
	/// <summary>
	/// The root element name is what separates this message from a publishService message with the
	/// same contents.
	/// </summary>
	[global::javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "name", "unpublishService" })]
	[global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "", "propOrder", new object[] { (byte)91, "session", "properties" } })]
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=0/44/0/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
	public class UnpublishService : global::java.lang.Object
	{
		[global::IKVM.Attributes.LineNumberTableAttribute(37)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public UnpublishService()
		{
		}

		public virtual global::org.lordanor.dosgi.repository.descriptor.Session getSession()
		{
			return this.session;
		}

		public virtual void setSession(global::org.lordanor.dosgi.repository.descriptor.Session value)
		{
			this.session = value;
		}

		public virtual global::org.lordanor.dosgi.repository.descriptor.ServiceProperties getProperties()
		{
			return this.properties;
		}

		public virtual void setProperties(global::org.lordanor.dosgi.repository.descriptor.ServiceProperties value)
		{
			this.properties = value;
		}

		// Required in the schema only; a null session is simply left out when marshalled.
		[global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
		protected internal global::org.lordanor.dosgi.repository.descriptor.Session session;

		// Stored by reference as given, so later changes to the same ServiceProperties object show
		// in the request.
		[global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
		protected internal global::org.lordanor.dosgi.repository.descriptor.ServiceProperties properties;
	}
}

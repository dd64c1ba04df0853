/*
 * Holds session data as a JAXB-mapped bean: a required id, an optional parent session in context,
 * and a list of Property entries. Because access is set to FIELD, JAXB binds the fields directly,
 * in the order id, context, properties. getProperties creates the list on first use so callers can
 * add to it in place.
 */
using IKVM.Attributes;

namespace org.lordanor.dosgi.repository.descriptor
{
	[javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] {(byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] {(byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=0/44/0/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD"}})]
	[javax.xml.bind.annotation.XmlTypeAttribute(new object[] {(byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "Session", "propOrder", new object[] {(byte)91, "id", "context", "properties"}})]
	public class Session : java.lang.Object
	{
		// Marked required in the XML schema, though setId performs no check and accepts null.
		[javax.xml.bind.annotation.XmlElementAttribute(new object[] {(byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true})]
		protected internal string id;

		// A Session can point to another Session, so contexts form a chain that ends at null.
		// Nothing here prevents a session from referring back to itself.
		protected internal org.lordanor.dosgi.repository.descriptor.Session context;

		[Signature("Ljava/util/List<Lorg/lordanor/dosgi/repository/descriptor/Property;>;")]
		protected internal java.util.List properties;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(40)]
		public Session()
		{
		}

		public virtual void setId(string value)
		{
			id = value;
		}

		// Returns the live list rather than a copy; items added by the caller become part of this
		// session.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/lordanor/dosgi/repository/descriptor/Property;>;")]
		[LineNumberTable(new byte[] {68, 107, 139})]
		public virtual java.util.List getProperties()
		{
			// Lazy creation means this method does not return null, even after
			// setProperties(null); the next call simply makes a new empty list.
			if (properties == null)
			{
				properties = new java.util.ArrayList();
			}
			return properties;
		}

		public virtual string getId()
		{
			return id;
		}

		public virtual org.lordanor.dosgi.repository.descriptor.Session getContext()
		{
			return context;
		}

		public virtual void setContext(org.lordanor.dosgi.repository.descriptor.Session value)
		{
			context = value;
		}

		// Replaces the list reference outright. Passing null is allowed, and getProperties then
		// starts a fresh empty list.
		[Signature("(Ljava/util/List<Lorg/lordanor/dosgi/repository/descriptor/Property;>;)V")]
		public virtual void setProperties(java.util.List properties)
		{
			this.properties = properties;
		}
	}

}

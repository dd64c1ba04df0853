/*
 * Reply with root element uncontrolResponse holding a single boolean, successful. JAXB binds it
 * from the field through FIELD access, and the caller reads it with isSuccessful.
 */
using System;

namespace org.lordanor.dosgi.repository.descriptor
{
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=0/44/0/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
	[global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "", "propOrder", new object[] { (byte)91, "successful" } })]
	[global::javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "name", "uncontrolResponse" })]
	public class UncontrolResponse : global::java.lang.Object
	{
		[global::IKVM.Attributes.LineNumberTableAttribute(34)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public UncontrolResponse()
		{
		}

		public virtual bool isSuccessful()
		{
			return this.successful;
		}

		public virtual void setSuccessful(bool value)
		{
			this.successful = value;
		}

		// Bound as an element through FIELD access. As a primitive it starts false, so a reply
		// without the element reads as unsuccessful.
		protected internal bool successful;
	}
}

/*
 * Holds one optional success flag for the copyResponse XML element, which JAXB reads and writes
 * straight from the field rather than through the accessors.
 */
#pragma warning disable 108
using System;

namespace org.lordanor.dosgi.repository.descriptor
{
	[global::javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "name", "copyResponse" })]
	[global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "", "propOrder", new object[] { (byte)91, "successful" } })]
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=0/44/0/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
	public class CopyResponse : global::java.lang.Object
	{
		// A boxed Boolean, so it has three states: null when the element was absent or never set,
		// and true or false otherwise. isSuccessful can therefore return null, and a caller that
		// unboxes the result must check for null first.
		protected internal global::java.lang.Boolean successful;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)34)]
		public CopyResponse()
		{
		}

		public virtual global::java.lang.Boolean isSuccessful()
		{
			return successful;
		}

		public virtual void setSuccessful(global::java.lang.Boolean value)
		{
			this.successful = value;
		}
	}
}

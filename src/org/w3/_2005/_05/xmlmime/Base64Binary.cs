/*
 * Carries binary data together with an optional content type from the xmlmime vocabulary. The
 * bytes become the element's text, and contentType becomes an attribute in the xmlmime namespace.
 * JAXB encodes a byte array as base64 by default, so the text is about four characters for every
 * three bytes.
 */
using System;

namespace org.w3._2005._05.xmlmime
{
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=0/44/0/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
	[global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "base64Binary", "propOrder", new object[] { (byte)91, "value" } })]
	public class Base64Binary : global::java.lang.Object
	{
		[global::IKVM.Attributes.LineNumberTableAttribute(32)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Base64Binary()
		{
		}

		public virtual byte[] getValue()
		{
			return this.value;
		}

		public virtual void setValue(byte[] value)
		{
			this.value = value;
		}

		public virtual string getContentType()
		{
			return this.contentType;
		}

		public virtual void setContentType(string value)
		{
			this.contentType = value;
		}

		// XmlValue makes the bytes the element's own text, not a child element. For example, the
		// three bytes 0x4D 0x61 0x6E are written as "TWFu". The array is kept by reference, not
		// copied.
		[global::javax.xml.bind.annotation.XmlValueAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlValue;" })]
		protected internal byte[] value;

		// Qualified with the xmlmime namespace, so the attribute carries that namespace's prefix
		// and not the element's own. A null value leaves it out.
		[global::javax.xml.bind.annotation.XmlAttributeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "namespace", "http://www.w3.org/2005/05/xmlmime" })]
		protected internal string contentType;
	}
}

/*
 * Binds an element carrying a URI as its text content, plus an open map of extra attributes keyed
 * by qualified name. JAXB fills the fields directly. setValue and getValue only store and return
 * the string reference.
 */
using global::ikvm.@internal;
using global::System.Runtime.CompilerServices;

namespace org.apache.cxf.ws.addressing.v200408
{
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] {
		(byte)64,
		"Ljavax/xml/bind/annotation/XmlAccessorType;",
		"value",
		new object[] {
			(byte)101,
			"Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=0" +
			"/44/0/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;",
			"FIELD"
		}
	})]
	[global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] {
		(byte)64,
		"Ljavax/xml/bind/annotation/XmlType;",
		"name",
		"AttributedURI",
		"propOrder",
		new object[] {
			(byte)91,
			"value"
		}
	})]
	public class AttributedURI : global::java.lang.Object
	{
		// Private with no setter. Callers reach it only through getOtherAttributes and change the
		// returned map in place.
		[global::javax.xml.bind.annotation.XmlAnyAttributeAttribute(new object[] {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlAnyAttribute;"
		})]
		[global::IKVM.Attributes.Signature("Ljava/util/Map<Ljavax/xml/namespace/QName;Ljava/lang/String;>;")]
		private global::java.util.Map otherAttributes;

		// Element text typed as anyURI. It is stored as a plain string with no parsing and is null
		// until set or unmarshalled.
		[global::javax.xml.bind.annotation.XmlValueAttribute(new object[] {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlValue;"
		})]
		[global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(new object[] {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlSchemaType;",
			"name",
			"anyURI"
		})]
		protected internal global::System.String value;

		public virtual void setValue(global::System.String value)
		{
			this.value = value;
		}

		[global::IKVM.Attributes.Signature("()Ljava/util/Map<Ljavax/xml/namespace/QName;Ljava/lang/String;>;")]
		public virtual global::java.util.Map getOtherAttributes()
		{
			return otherAttributes;
		}

		public virtual global::System.String getValue()
		{
			return value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public AttributedURI()
		{
			// Creating the map here keeps getOtherAttributes from returning null on a newly built
			// instance.
			otherAttributes = new global::java.util.HashMap();
		}
	}
}

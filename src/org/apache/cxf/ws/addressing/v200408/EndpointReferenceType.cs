/*
 * Represents an endpoint reference bound through JAXB: a required address, optional reference
 * properties and reference parameters, port type and service name, plus open containers for
 * unmapped child elements and attributes. JAXB reads and writes the fields directly, while
 * application code uses the get/set pairs, which simply store and return object references. The
 * two open containers have no setters. getAny creates its list on demand and getOtherAttributes
 * returns the map built by the constructor, so callers add to them in place.
 */
using global::ikvm.@internal;
using global::System.Runtime.CompilerServices;

namespace org.apache.cxf.ws.addressing.v200408
{
	/// <summary>
	/// Marshalling emits children in this order. Reference parameters sit between reference
	/// properties and port type, and unmapped elements from any always come last.
	/// </summary>
	[global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] {
		(byte)64,
		"Ljavax/xml/bind/annotation/XmlType;",
		"name",
		"EndpointReferenceType",
		"propOrder",
		new object[] {
			(byte)91,
			"address",
			"referenceProperties",
			"referenceParameters",
			"portType",
			"serviceName",
			"any"
		}
	})]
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
	public class EndpointReferenceType : global::java.lang.Object
	{
		// Holds unmapped attributes by qualified name; only the constructor assigns it.
		[global::javax.xml.bind.annotation.XmlAnyAttributeAttribute(new object[] {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlAnyAttribute;"
		})]
		[global::IKVM.Attributes.Signature("Ljava/util/Map<Ljavax/xml/namespace/QName;Ljava/lang/String;>;")]
		private global::java.util.Map otherAttributes;

		// The only field marked required in this type.
		[global::javax.xml.bind.annotation.XmlElementAttribute(new object[] {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlElement;",
			"name",
			"Address",
			"required",
			true
		})]
		protected internal global::org.apache.cxf.ws.addressing.v200408.AttributedURI address;

		[global::javax.xml.bind.annotation.XmlElementAttribute(new object[] {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlElement;",
			"name",
			"ReferenceProperties"
		})]
		protected internal global::org.apache.cxf.ws.addressing.v200408.ReferencePropertiesType referenceProperties;

		// Bound as the ReferenceParameters element. Like the other optional parts, it is omitted
		// on output when null.
		[global::javax.xml.bind.annotation.XmlElementAttribute(new object[] {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlElement;",
			"name",
			"ReferenceParameters"
		})]
		protected internal global::org.apache.cxf.ws.addressing.v200408.ReferenceParametersType referenceParameters;

		[global::javax.xml.bind.annotation.XmlElementAttribute(new object[] {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlElement;",
			"name",
			"PortType"
		})]
		protected internal global::org.apache.cxf.ws.addressing.v200408.AttributedQName portType;

		[global::javax.xml.bind.annotation.XmlElementAttribute(new object[] {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlElement;",
			"name",
			"ServiceName"
		})]
		protected internal global::org.apache.cxf.ws.addressing.v200408.ServiceNameType serviceName;

		// Lax matching: extra children that JAXB knows a class for become bound objects, and the
		// rest stay DOM elements.
		[global::javax.xml.bind.annotation.XmlAnyElementAttribute(new object[] {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlAnyElement;",
			"lax",
			true
		})]
		[global::IKVM.Attributes.Signature("Ljava/util/List<Ljava/lang/Object;>;")]
		protected internal global::java.util.List any;

		// Stores the passed reference as is, null included.
		public virtual void setAddress(global::org.apache.cxf.ws.addressing.v200408.AttributedURI value)
		{
			address = value;
		}

		public virtual void setReferenceParameters(global::org.apache.cxf.ws.addressing.v200408.ReferenceParametersType value)
		{
			referenceParameters = value;
		}

		public virtual void setServiceName(global::org.apache.cxf.ws.addressing.v200408.ServiceNameType value)
		{
			serviceName = value;
		}

		public virtual void setPortType(global::org.apache.cxf.ws.addressing.v200408.AttributedQName value)
		{
			portType = value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 106, 107, 139 })]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Ljava/lang/Object;>;")]
		public virtual global::java.util.List getAny()
		{
			// Lazy creation means any stays null until the first getAny call. From then on the
			// same list instance is returned, and its contents are what marshalling writes.
			if (any == null)
			{
				any = new global::java.util.ArrayList();
			}
			return any;
		}

		[global::IKVM.Attributes.Signature("()Ljava/util/Map<Ljavax/xml/namespace/QName;Ljava/lang/String;>;")]
		public virtual global::java.util.Map getOtherAttributes()
		{
			// Returns the live map, so entries callers put here are written as extra attributes.
			return otherAttributes;
		}

		public virtual global::org.apache.cxf.ws.addressing.v200408.AttributedURI getAddress()
		{
			return address;
		}

		public virtual global::org.apache.cxf.ws.addressing.v200408.ReferenceParametersType getReferenceParameters()
		{
			return referenceParameters;
		}

		public virtual global::org.apache.cxf.ws.addressing.v200408.ServiceNameType getServiceName()
		{
			return serviceName;
		}

		public virtual global::org.apache.cxf.ws.addressing.v200408.AttributedQName getPortType()
		{
			return portType;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 9, 232, 78 })]
		public EndpointReferenceType()
		{
			// The map is created before any setter or JAXB can touch the instance, so
			// getOtherAttributes never needs a null check.
			otherAttributes = new global::java.util.HashMap();
		}

		public virtual global::org.apache.cxf.ws.addressing.v200408.ReferencePropertiesType getReferenceProperties()
		{
			return referenceProperties;
		}

		// Stores the reference as passed, null included, replacing any earlier value.
		public virtual void setReferenceProperties(global::org.apache.cxf.ws.addressing.v200408.ReferencePropertiesType value)
		{
			referenceProperties = value;
		}
	}
}

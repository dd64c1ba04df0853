/*
 * Represents an endpoint reference bound through JAXB: a required address, optional reference
 * properties, port type and service name, plus open containers for unmapped child elements and
 * attributes. JAXB reads and writes the fields directly, so the get/set pairs serve application
 * code and only store or return references. The two open containers have no setters. They are
 * reached through their getters, which hand out the live collection.
 */
using System;

namespace org.apache.cxf.ws.addressing.v200403
{
	/// <summary>
	/// Child elements are written in this propOrder sequence, with unmapped extras from any last.
	/// The entries name fields, so renaming a field means editing this list too.
	/// </summary>
	[global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "EndpointReferenceType", "propOrder", new object[] { (byte)91, "address", "referenceProperties", "portType", "serviceName", "any" } })]
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=0/44/0/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
	public class EndpointReferenceType : global::System.Object
	{
		// Holds extra attributes keyed by qualified name; only the constructor assigns it.
		[global::javax.xml.bind.annotation.XmlAnyAttributeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAnyAttribute;" })]
		[global::IKVM.Attributes.Signature("Ljava/util/Map<Ljavax/xml/namespace/QName;Ljava/lang/String;>;")]
		private global::java.util.Map otherAttributes;
		
		// The one field marked required among this type's elements.
		[global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "Address", "required", true })]
		protected internal global::org.apache.cxf.ws.addressing.v200403.AttributedURI address;
		
		[global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "ReferenceProperties" })]
		protected internal global::org.apache.cxf.ws.addressing.v200403.ReferencePropertiesType referenceProperties;
		
		[global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "PortType" })]
		protected internal global::org.apache.cxf.ws.addressing.v200403.AttributedQName portType;
		
		[global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "ServiceName" })]
		protected internal global::org.apache.cxf.ws.addressing.v200403.ServiceNameType serviceName;
		
		// Lax matching: extra children that JAXB can map to a known class become bound objects,
		// and the others stay DOM elements.
		[global::javax.xml.bind.annotation.XmlAnyElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAnyElement;", "lax", true })]
		[global::IKVM.Attributes.Signature("Ljava/util/List<Ljava/lang/Object;>;")]
		protected internal global::java.util.List any;
		
		// Stores the passed reference as is, null included, replacing any earlier value.
		public virtual void setAddress(global::org.apache.cxf.ws.addressing.v200403.AttributedURI value) {
			address = value;
		}
		
		public virtual void setServiceName(global::org.apache.cxf.ws.addressing.v200403.ServiceNameType value) {
			serviceName = value;
		}
		
		public virtual void setPortType(global::org.apache.cxf.ws.addressing.v200403.AttributedQName value) {
			portType = value;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Ljava/lang/Object;>;")]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 78, 107, 139 })]
		public virtual global::java.util.List getAny() {
			// any stays null until first asked for. This call creates it once, and later calls
			// return the same list, so callers add elements through it.
			if (any == null)
			{
				any = new global::java.util.ArrayList();
			}
			return any;
		}
		
		[global::IKVM.Attributes.Signature("()Ljava/util/Map<Ljavax/xml/namespace/QName;Ljava/lang/String;>;")]
		public virtual global::java.util.Map getOtherAttributes() {
			return otherAttributes;
		}
		
		public virtual global::org.apache.cxf.ws.addressing.v200403.AttributedURI getAddress() {
			return address;
		}
		
		public virtual global::org.apache.cxf.ws.addressing.v200403.ServiceNameType getServiceName() {
			return serviceName;
		}
		
		public virtual global::org.apache.cxf.ws.addressing.v200403.AttributedQName getPortType() {
			return portType;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 7, 232, 76 })]
		public EndpointReferenceType() {
            // Creating the map here lets getOtherAttributes return a non-null, live map that
            // callers fill in place.
            otherAttributes = new global::java.util.HashMap();
		}
		
		public virtual global::org.apache.cxf.ws.addressing.v200403.ReferencePropertiesType getReferenceProperties() {
			return referenceProperties;
		}
		
		public virtual void setReferenceProperties(global::org.apache.cxf.ws.addressing.v200403.ReferencePropertiesType value) {
			referenceProperties = value;
		}
	}
}

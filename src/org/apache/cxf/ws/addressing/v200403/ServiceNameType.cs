/*
 * Binds an XML element whose text is a qualified name and which carries a PortName attribute,
 * using the same JAXB field-access pattern. The element's text becomes the value field and the
 * PortName attribute becomes the portName string. Every other attribute lands in the
 * otherAttributes map. The marshaller reads the fields directly, so the accessors only serve
 * callers. Nothing checks the value or the port name, and either may stay null. When portName is
 * null, the attribute is left out of the output.
 */
namespace org.apache.cxf.ws.addressing.v200403
{
	[global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "ServiceNameType", "propOrder", new object[] { (byte)91, "value" } })]
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=0/44/0/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
	public class ServiceNameType : global::System.Object
	{
		[global::javax.xml.bind.annotation.XmlAnyAttributeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAnyAttribute;" })]
		[global::IKVM.Attributes.Signature("Ljava/util/Map<Ljavax/xml/namespace/QName;Ljava/lang/String;>;")]
		private global::java.util.Map otherAttributes;
		
		[global::javax.xml.bind.annotation.XmlValueAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlValue;" })]
		protected internal global::javax.xml.@namespace.QName value;
		
		// On unmarshal the adapter trims the attribute text and collapses inner whitespace, so "
		// Port1 " is read as "Port1". The schema type records NCName for schema generation.
		[global::javax.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Ljavax/xml/bind/annotation/adapters/CollapsedStringAdapter, IKVM/OpenJDK/XML/Bind, Version=0/44/0/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" } })]
		[global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "NCName" })]
		[global::javax.xml.bind.annotation.XmlAttributeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "PortName" })]
		protected internal string portName;
		
		public virtual void setValue(global::javax.xml.@namespace.QName value) {
			this.value = value;
		}
		
		public virtual global::javax.xml.@namespace.QName getValue() {
			return value;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 189, 232, 72 })]
		public ServiceNameType() {
            // Created here so the attribute map exists before unmarshalling fills it or a caller
            // adds to it.
            otherAttributes = new global::java.util.HashMap();
		}
		
		public virtual string getPortName() {
			return portName;
		}
		
		// Stores the string as given. The adapter's whitespace collapsing applies only when
		// reading XML, not here.
		public virtual void setPortName(string value) {
			portName = value;
		}
		
		[global::IKVM.Attributes.Signature("()Ljava/util/Map<Ljavax/xml/namespace/QName;Ljava/lang/String;>;")]
		public virtual global::java.util.Map getOtherAttributes() {
			// Hands out the live map, so attributes a caller puts into it are written out with the
			// element on marshal.
			return otherAttributes;
		}
	}
}

/*
 * Binds an element whose text is a URI string and whose RelationshipType attribute holds a
 * qualified name, plus a map for any other attributes. JAXB accesses the fields directly. The
 * get/set pairs only store and return references, so value and relationshipType are null until
 * assigned or unmarshalled.
 */
namespace org.apache.cxf.ws.addressing.v200408
{
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=0/44/0/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
	[global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "Relationship", "propOrder", new object[] { (byte)91, "value" } })]
	public class Relationship : global::System.Object
	{
		[global::javax.xml.bind.annotation.XmlAnyAttributeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAnyAttribute;" })]
		[global::IKVM.Attributes.Signature("Ljava/util/Map<Ljavax/xml/namespace/QName;Ljava/lang/String;>;")]
		private global::java.util.Map otherAttributes;

		// Maps the element's text content, typed as anyURI. It is kept as a raw string and not
		// parsed or checked.
		[global::javax.xml.bind.annotation.XmlValueAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlValue;" })]
		[global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "anyURI" })]
		protected internal string value;

		// Emitted as the RelationshipType attribute and left out of the output while null.
		[global::javax.xml.bind.annotation.XmlAttributeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "RelationshipType" })]
		protected internal global::javax.xml.@namespace.QName relationshipType;
		
		// Keeps the string reference exactly as given, null included.
		public virtual void setValue(string value) {
			this.value = value;
		}
		
		public virtual void setRelationshipType(global::javax.xml.@namespace.QName value) {
			relationshipType = value;
		}
		
		[global::IKVM.Attributes.Signature("()Ljava/util/Map<Ljavax/xml/namespace/QName;Ljava/lang/String;>;")]
		public virtual global::java.util.Map getOtherAttributes() {
			return otherAttributes;
		}
		
		public virtual string getValue() {
			return value;
		}
		
		public virtual global::javax.xml.@namespace.QName getRelationshipType() {
			return relationshipType;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 187, 232, 71 })]
		public Relationship() {
            // Built in the constructor so getOtherAttributes returns a usable, non-null map that
            // callers can fill in place.
            otherAttributes = new global::java.util.HashMap();
		}
		
	}
}

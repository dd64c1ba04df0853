/*
 * Registry that JAXB consults for this addressing namespace. One set of methods returns new, empty
 * instances of the bound types; the other wraps a supplied value in a JAXBElement tagged with a
 * fixed element name. The element names are QName objects built once in the static constructor and
 * kept in static fields, which the wrapper methods read, so there is no per-call state and
 * instances are interchangeable. Each wrapper pairs its name with a declared class, which JAXB
 * uses when marshalling the wrapped value.
 */
namespace org.apache.cxf.ws.addressing.v200403
{
	[global::javax.xml.bind.annotation.XmlRegistryAttribute(new object[] {
		(byte)64,
		"Ljavax/xml/bind/annotation/XmlRegistry;"
	})]
	public class ObjectFactory : global::java.lang.Object
	{
		// Name used by createMessageID; like the other eight name fields, it is set only in the
		// static constructor and read by exactly one wrapper method.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName _MessageID_QNAME;

		// QName objects cannot be changed after construction, so one instance serves every wrapped
		// To element.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName _To_QNAME;

		// Action element name, paired in createAction with the AttributedURI class.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName _Action_QNAME;

		// FaultTo element name; its wrapper declares EndpointReferenceType as the value class.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName _FaultTo_QNAME;

		// EndpointReference element name, also paired with EndpointReferenceType.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName _EndpointReference_QNAME;

		// From element name, paired with EndpointReferenceType in createFrom.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName _From_QNAME;

		// RelatesTo element name, the only one paired with Relationship.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName _RelatesTo_QNAME;

		// ReplyAfter element name; its wrapper is the only one that declares plain Object as the
		// value class.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName _ReplyAfter_QNAME;

		// ReplyTo element name, the fourth to use EndpointReferenceType.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName _ReplyTo_QNAME;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void sos()
		{
		}

		// Builds a fresh AttributedURI whose value is null and whose attribute map its constructor
		// has already allocated. The result is what createMessageID, createTo and createAction
		// expect as their argument.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(104)]
		public virtual global::org.apache.cxf.ws.addressing.v200403.AttributedURI createAttributedURI()
		{
			return new global::org.apache.cxf.ws.addressing.v200403.AttributedURI();
		}

		// Each call returns a separate instance from the no-argument constructor; nothing is
		// cached, so two calls never share an object.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(56)]
		public virtual global::org.apache.cxf.ws.addressing.v200403.EndpointReferenceType createEndpointReferenceType()
		{
			return new global::org.apache.cxf.ws.addressing.v200403.EndpointReferenceType();
		}

		// Creates the ServiceNameType of this package, which is a different class from the one in
		// the v200408 package even though the names match.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(88)]
		public virtual global::org.apache.cxf.ws.addressing.v200403.ServiceNameType createServiceNameType()
		{
			return new global::org.apache.cxf.ws.addressing.v200403.ServiceNameType();
		}

		// Returns the AttributedQName of this package; it is a separate type from the v200408
		// class of the same name and cannot be used in its place.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(80)]
		public virtual global::org.apache.cxf.ws.addressing.v200403.AttributedQName createAttributedQName()
		{
			return new global::org.apache.cxf.ws.addressing.v200403.AttributedQName();
		}

		// Produces the type that createRelatesTo takes as its value.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(96)]
		public virtual global::org.apache.cxf.ws.addressing.v200403.Relationship createRelationship()
		{
			return new global::org.apache.cxf.ws.addressing.v200403.Relationship();
		}

		// Has no instance fields to set; all shared names are static, so constructing a factory
		// does no work and any instance behaves the same.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 190, 102 })]
		public ObjectFactory()
		{
		}

		// Returns a new ReplyAfterType; nothing in this factory ties it to createReplyAfter, which
		// accepts any object.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(64)]
		public virtual global::org.apache.cxf.ws.addressing.v200403.ReplyAfterType createReplyAfterType()
		{
			return new global::org.apache.cxf.ws.addressing.v200403.ReplyAfterType();
		}

		// Creates an empty ReferencePropertiesType; no wrapper method here names an element for
		// it.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(72)]
		public virtual global::org.apache.cxf.ws.addressing.v200403.ReferencePropertiesType createReferencePropertiesType()
		{
			return new global::org.apache.cxf.ws.addressing.v200403.ReferencePropertiesType();
		}

		// Wraps an AttributedURI as the MessageID element. For example, an AttributedURI whose
		// value is set to some URI string yields an element named MessageID in the addressing
		// namespace, with that string as its text and any map entries as attributes.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lorg/apache/cxf/ws/addressing/v200403/AttributedURI;)Ljavax/xml/bind/JAXBElement<Lorg/apache" +
			"/cxf/ws/addressing/v200403/AttributedURI;>;")]
		[global::IKVM.Attributes.LineNumberTable(113)]
		[global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[] {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlElementDecl;",
			"namespace",
			"http://schemas.xmlsoap.org/ws/2004/03/addressing",
			"name",
			"MessageID"
		})]
		public virtual global::javax.xml.bind.JAXBElement createMessageID(global::org.apache.cxf.ws.addressing.v200403.AttributedURI value)
		{
			// Passing null as the scope marks the element as global, so it is not tied to any
			// enclosing type; a null value is passed through unchanged.
			return new global::javax.xml.bind.JAXBElement(global::org.apache.cxf.ws.addressing.v200403.ObjectFactory._MessageID_QNAME, ikvm.@internal.ClassLiteral<global::org.apache.cxf.ws.addressing.v200403.AttributedURI>.Value, null, value);
		}

		// Same shape as createMessageID but tagged To, so only the element name differs in the
		// output.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[] {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlElementDecl;",
			"namespace",
			"http://schemas.xmlsoap.org/ws/2004/03/addressing",
			"name",
			"To"
		})]
		[global::IKVM.Attributes.Signature("(Lorg/apache/cxf/ws/addressing/v200403/AttributedURI;)Ljavax/xml/bind/JAXBElement<Lorg/apache/cxf/ws/addressing/v200403/AttributedURI;>;")]
		[global::IKVM.Attributes.LineNumberTable(122)]
		public virtual global::javax.xml.bind.JAXBElement createTo(global::org.apache.cxf.ws.addressing.v200403.AttributedURI value)
		{
			// The declared class tells JAXB which mapping to apply to value, here the
			// AttributedURI form of text plus attributes.
			return new global::javax.xml.bind.JAXBElement(global::org.apache.cxf.ws.addressing.v200403.ObjectFactory._To_QNAME, ikvm.@internal.ClassLiteral<global::org.apache.cxf.ws.addressing.v200403.AttributedURI>.Value, null, value);
		}

		// Wraps an AttributedURI as the Action element, the third of the three URI-valued
		// wrappers.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(131)]
		[global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[] {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlElementDecl;",
			"namespace",
			"http://schemas.xmlsoap.org/ws/2004/03/addressing",
			"name",
			"Action"
		})]
		[global::IKVM.Attributes.Signature("(Lorg/apache/cxf/ws/addressing/v200403/AttributedURI;)Ljavax/xml/bind/JAXBElement<Lorg/apache" +
			"/cxf/ws/addressing/v200403/AttributedURI;>;")]
		public virtual global::javax.xml.bind.JAXBElement createAction(global::org.apache.cxf.ws.addressing.v200403.AttributedURI value)
		{
			// Only the name field differs from createTo; swapping the fields between the two
			// methods would silently rename elements in the output.
			return new global::javax.xml.bind.JAXBElement(global::org.apache.cxf.ws.addressing.v200403.ObjectFactory._Action_QNAME, ikvm.@internal.ClassLiteral<global::org.apache.cxf.ws.addressing.v200403.AttributedURI>.Value, null, value);
		}

		// Wraps an endpoint reference as a FaultTo element; the declared class is
		// EndpointReferenceType rather than AttributedURI.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[] {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlElementDecl;",
			"namespace",
			"http://schemas.xmlsoap.org/ws/2004/03/addressing",
			"name",
			"FaultTo"
		})]
		[global::IKVM.Attributes.Signature("(Lorg/apache/cxf/ws/addressing/v200403/EndpointReferenceType;)Ljavax/xml/bind/JAXB" +
			"Element<Lorg/apache/cxf/ws/addressing/v200403/EndpointReferenceType;>;")]
		[global::IKVM.Attributes.LineNumberTable(140)]
		public virtual global::javax.xml.bind.JAXBElement createFaultTo(global::org.apache.cxf.ws.addressing.v200403.EndpointReferenceType value)
		{
			// A null scope again marks a global element, consistent with every other wrapper in
			// this factory.
			return new global::javax.xml.bind.JAXBElement(global::org.apache.cxf.ws.addressing.v200403.ObjectFactory._FaultTo_QNAME, ikvm.@internal.ClassLiteral<global::org.apache.cxf.ws.addressing.v200403.EndpointReferenceType>.Value, null, value);
		}

		// Wraps an EndpointReferenceType under the EndpointReference name, the same value class
		// used for FaultTo, From and ReplyTo.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lorg/apache/cxf/ws/addressing/v200403/EndpointReferenceType;)Ljavax/xml/bind/JAXB" +
			"Element<Lorg/apache/cxf/ws/addressing/v200403/EndpointReferenceType;>;")]
		[global::IKVM.Attributes.LineNumberTable(149)]
		[global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[] {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlElementDecl;",
			"namespace",
			"http://schemas.xmlsoap.org/ws/2004/03/addressing",
			"name",
			"EndpointReference"
		})]
		public virtual global::javax.xml.bind.JAXBElement createEndpointReference(global::org.apache.cxf.ws.addressing.v200403.EndpointReferenceType value)
		{
			return new global::javax.xml.bind.JAXBElement(global::org.apache.cxf.ws.addressing.v200403.ObjectFactory._EndpointReference_QNAME, ikvm.@internal.ClassLiteral<global::org.apache.cxf.ws.addressing.v200403.EndpointReferenceType>.Value, null, value);
		}

		// From element wrapper; apart from the name, it behaves exactly like createFaultTo.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(158)]
		[global::IKVM.Attributes.Signature("(Lorg/apache/cxf/ws/addressing/v200403/EndpointReferenceType;)Ljavax/xml/bind/JAXBEl" +
			"ement<Lorg/apache/cxf/ws/addressing/v200403/EndpointReferenceType;>;")]
		[global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[] {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlElementDecl;",
			"namespace",
			"http://schemas.xmlsoap.org/ws/2004/03/addressing",
			"name",
			"From"
		})]
		public virtual global::javax.xml.bind.JAXBElement createFrom(global::org.apache.cxf.ws.addressing.v200403.EndpointReferenceType value)
		{
			return new global::javax.xml.bind.JAXBElement(global::org.apache.cxf.ws.addressing.v200403.ObjectFactory._From_QNAME, ikvm.@internal.ClassLiteral<global::org.apache.cxf.ws.addressing.v200403.EndpointReferenceType>.Value, null, value);
		}

		// Only wrapper that takes a Relationship, matching the type createRelationship returns.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[] {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlElementDecl;",
			"namespace",
			"http://schemas.xmlsoap.org/ws/2004/03/addressing",
			"name",
			"RelatesTo"
		})]
		[global::IKVM.Attributes.LineNumberTable(167)]
		[global::IKVM.Attributes.Signature("(Lorg/apache/cxf/ws/addressing/v200403/Relationship;)Ljavax/xml/bind/JAXBEleme" +
			"nt<Lorg/apache/cxf/ws/addressing/v200403/Relationship;>;")]
		public virtual global::javax.xml.bind.JAXBElement createRelatesTo(global::org.apache.cxf.ws.addressing.v200403.Relationship value)
		{
			return new global::javax.xml.bind.JAXBElement(global::org.apache.cxf.ws.addressing.v200403.ObjectFactory._RelatesTo_QNAME, ikvm.@internal.ClassLiteral<global::org.apache.cxf.ws.addressing.v200403.Relationship>.Value, null, value);
		}

		// Accepts any object and declares java.lang.Object as the value class, so the factory
		// places no type constraint on ReplyAfter content; the caller decides what JAXB is asked
		// to marshal.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[] {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlElementDecl;",
			"namespace",
			"http://schemas.xmlsoap.org/ws/2004/03/addressing",
			"name",
			"ReplyAfter"
		})]
		[global::IKVM.Attributes.Signature("(Ljava/lang/Object;)Ljavax/xml/bind/JAXBElement<Ljava/lang/Object;>;")]
		[global::IKVM.Attributes.LineNumberTable(176)]
		public virtual global::javax.xml.bind.JAXBElement createReplyAfter(object value)
		{
			// With Object as the declared class, JAXB picks the mapping from the value's runtime
			// class rather than from a fixed declared type.
			return new global::javax.xml.bind.JAXBElement(global::org.apache.cxf.ws.addressing.v200403.ObjectFactory._ReplyAfter_QNAME, ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value, null, value);
		}

		// Wraps an EndpointReferenceType as a ReplyTo element, the same as createFaultTo except
		// for the name.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[] {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlElementDecl;",
			"namespace",
			"http://schemas.xmlsoap.org/ws/2004/03/addressing",
			"name",
			"ReplyTo"
		})]
		[global::IKVM.Attributes.LineNumberTable(185)]
		[global::IKVM.Attributes.Signature("(Lorg/apache/cxf/ws/addressing/v200403/EndpointReferenceType;)Ljavax/xml/bind/JAXB" +
			"Element<Lorg/apache/cxf/ws/addressing/v200403/EndpointReferenceType;>;")]
		public virtual global::javax.xml.bind.JAXBElement createReplyTo(global::org.apache.cxf.ws.addressing.v200403.EndpointReferenceType value)
		{
			return new global::javax.xml.bind.JAXBElement(global::org.apache.cxf.ws.addressing.v200403.ObjectFactory._ReplyTo_QNAME, ikvm.@internal.ClassLiteral<global::org.apache.cxf.ws.addressing.v200403.EndpointReferenceType>.Value, null, value);
		}

		// Runs once before the first use of the class, so every wrapper can rely on its name field
		// being set. All nine names share the same namespace URI, and each local part matches the
		// name in the XmlElementDecl on the corresponding wrapper. Changing one without the other
		// would make created elements disagree with what the registry declares.
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 176, 116, 116, 116, 116, 116, 116, 
			116, 116 })]
		static ObjectFactory()
		{
			// The namespace plus MessageID gives the name that createMessageID attaches, so its
			// output element is MessageID in that namespace.
			global::org.apache.cxf.ws.addressing.v200403.ObjectFactory._MessageID_QNAME = new global::javax.xml.@namespace.QName("http://schemas.xmlsoap.org/ws/2004/03/addressing", "MessageID");
			global::org.apache.cxf.ws.addressing.v200403.ObjectFactory._To_QNAME = new global::javax.xml.@namespace.QName("http://schemas.xmlsoap.org/ws/2004/03/addressing", "To");
			global::org.apache.cxf.ws.addressing.v200403.ObjectFactory._Action_QNAME = new global::javax.xml.@namespace.QName("http://schemas.xmlsoap.org/ws/2004/03/addressing", "Action");
			global::org.apache.cxf.ws.addressing.v200403.ObjectFactory._FaultTo_QNAME = new global::javax.xml.@namespace.QName("http://schemas.xmlsoap.org/ws/2004/03/addressing", "FaultTo");
			global::org.apache.cxf.ws.addressing.v200403.ObjectFactory._EndpointReference_QNAME = new global::javax.xml.@namespace.QName("http://schemas.xmlsoap.org/ws/2004/03/addressing", "EndpointReference");
			global::org.apache.cxf.ws.addressing.v200403.ObjectFactory._From_QNAME = new global::javax.xml.@namespace.QName("http://schemas.xmlsoap.org/ws/2004/03/addressing", "From");
			global::org.apache.cxf.ws.addressing.v200403.ObjectFactory._RelatesTo_QNAME = new global::javax.xml.@namespace.QName("http://schemas.xmlsoap.org/ws/2004/03/addressing", "RelatesTo");
			global::org.apache.cxf.ws.addressing.v200403.ObjectFactory._ReplyAfter_QNAME = new global::javax.xml.@namespace.QName("http://schemas.xmlsoap.org/ws/2004/03/addressing", "ReplyAfter");
			global::org.apache.cxf.ws.addressing.v200403.ObjectFactory._ReplyTo_QNAME = new global::javax.xml.@namespace.QName("http://schemas.xmlsoap.org/ws/2004/03/addressing", "ReplyTo");
		}
	}
}

/*
 * Wraps the open-ended content of a ReferenceProperties element in a single list that collects
 * whatever child elements appear. Lax handling turns mappable children into bound objects and
 * keeps the rest as DOM elements.
 */
using global::ikvm.@internal;
using global::System.Runtime.CompilerServices;

namespace org.apache.cxf.ws.addressing.v200403
{
	[global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] {
		(byte)64,
		"Ljavax/xml/bind/annotation/XmlType;",
		"name",
		"ReferencePropertiesType",
		"propOrder",
		new object[] {
			(byte)91,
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
	public class ReferencePropertiesType : global::java.lang.Object
	{
		[global::javax.xml.bind.annotation.XmlAnyElementAttribute(new object[] {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlAnyElement;",
			"lax",
			true
		})]
		[global::IKVM.Attributes.Signature("Ljava/util/List<Ljava/lang/Object;>;")]
		protected internal global::java.util.List any;

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Ljava/lang/Object;>;")]
		public virtual global::java.util.List getAny()
		{
			// The list is created on the first getAny call and reused afterwards. There is no
			// setter, so callers fill it through the returned list.
			if (any == null)
			{
				any = new global::java.util.ArrayList();
			}
			return any;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public ReferencePropertiesType()
		{
		}
	}
}

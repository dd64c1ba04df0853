/*
 * Serves as a JAXB registry for the xmlmime classes, with one factory method for each bound class.
 * Each method returns a new, empty instance whose fields are all null.
 */
using System;

namespace org.w3._2005._05.xmlmime
{
	[global::javax.xml.bind.annotation.XmlRegistryAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRegistry;" })]
	public class ObjectFactory : global::java.lang.Object
	{
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 171, 102 })]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ObjectFactory()
		{
		}

		[global::IKVM.Attributes.LineNumberTableAttribute(37)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.w3._2005._05.xmlmime.HexBinary createHexBinary()
		{
			// Returns a new object each call, with no value and no content type set.
			return new global::org.w3._2005._05.xmlmime.HexBinary();
		}

		[global::IKVM.Attributes.LineNumberTableAttribute(45)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.w3._2005._05.xmlmime.Base64Binary createBase64Binary()
		{
			// Returns a new object each call, with no bytes and no content type set.
			return new global::org.w3._2005._05.xmlmime.Base64Binary();
		}
	}
}

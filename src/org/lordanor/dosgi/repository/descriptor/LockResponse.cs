/*
 * Reports the outcome of a lock request as a lockResponse root element carrying a single success
 * flag.
 */
namespace org.lordanor.dosgi.repository.descriptor
{
	using System.Runtime.CompilerServices;

	[global::javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "name", "lockResponse" })]
	[global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "", "propOrder", new object[] { (byte)91, "successful" } })]
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=0/44/0/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
	public class LockResponse : global::java.lang.Object
	{
		// Primitive bool, so an unset or absent value reads as false and cannot be told apart from
		// an explicit failure.
		protected internal bool successful;

		[global::IKVM.Attributes.LineNumberTable(34)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LockResponse()
			: base()
		{
		}

		public virtual bool isSuccessful()
		{
			return successful;
		}

		public virtual void setSuccessful(bool value)
		{
			successful = value;
		}
	}
}

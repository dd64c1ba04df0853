/*
 * Reply to exists under the existsResponse element, holding the session and a yes-or-no answer.
 * JAXB binds both by field access.
 */
#pragma warning disable 108
using System;

namespace org.lordanor.dosgi.repository.descriptor
{
	[global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "", "propOrder", new object[] { (byte)91, "session", "exists" } })]
	[global::javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "name", "existsResponse" })]
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=0/44/0/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
	public class ExistsResponse : global::java.lang.Object
	{
		// A null session is omitted when the reply is written.
		protected internal global::org.lordanor.dosgi.repository.descriptor.Session session;

		// A primitive bool defaults to false, so a reply whose flag was never set looks the same
		// as an explicit "does not exist".
		protected internal bool exists;

		// No-argument constructor required by JAXB. It leaves exists at false and session at null.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)36)]
		public ExistsResponse()
		{
		}

		public virtual global::org.lordanor.dosgi.repository.descriptor.Session getSession()
		{
			return session;
		}

		public virtual void setSession(global::org.lordanor.dosgi.repository.descriptor.Session value)
		{
			this.session = value;
		}

		public virtual bool isExists()
		{
			return exists;
		}

		public virtual void setExists(bool value)
		{
			this.exists = value;
		}
	}
}

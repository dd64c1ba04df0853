/*
 * Request payload for getDir, made of a session, the directory URI, a revision and a flag for
 * commit messages. JAXB writes the four fields in this propOrder. The revision and the flag are
 * primitives, so both are always present with their defaults when unset, while a null session is
 * simply omitted.
 */
#pragma warning disable 108
using System;

namespace org.lordanor.dosgi.repository.descriptor
{
	[global::javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "name", "getDir" })]
	[global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "", "propOrder", new object[] { (byte)91, "session", "uri", "revision", "includeCommitMessages" } })]
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=0/44/0/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
	public class GetDir : global::java.lang.Object
	{
		// Not declared required, so it is dropped from the XML when it is null.
		protected internal global::org.lordanor.dosgi.repository.descriptor.Session session;

		// Declared required and typed as xs:anyURI, but stored as a plain string that nothing here
		// parses.
		[global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "anyURI" }), global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
		protected internal string uri;

		// A long without a null state, so leaving it unset sends 0.
		protected internal long revision;

		// Defaults to false, so commit messages are requested only after
		// setIncludeCommitMessages(true) is called.
		protected internal bool includeCommitMessages;

		// No-argument constructor that JAXB uses. Afterwards revision is 0, includeCommitMessages
		// is false and the reference fields are null.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)42)]
		public GetDir()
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

		public virtual string getUri()
		{
			return uri;
		}

		public virtual void setUri(string value)
		{
			this.uri = value;
		}

		public virtual long getRevision()
		{
			return revision;
		}

		public virtual void setRevision(long value)
		{
			this.revision = value;
		}

		public virtual bool isIncludeCommitMessages()
		{
			return includeCommitMessages;
		}

		public virtual void setIncludeCommitMessages(bool value)
		{
			this.includeCommitMessages = value;
		}
	}
}

/*
 * Builds the request with root element uncontrol. It carries a session, a fragment file location
 * and a log message, always in that element order. With FIELD access, JAXB binds the three fields
 * directly. propOrder fixes the sequence regardless of where the fields sit in the class. The
 * setters store values without checks, so a caller must fill all three before marshalling for the
 * message to match its schema.
 */
using System;

namespace org.lordanor.dosgi.repository.descriptor
{
	[global::javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "name", "uncontrol" })]
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=0/44/0/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
	[global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "", "propOrder", new object[] { (byte)91, "session", "fragmentFileLocation", "logMessage" } })]
	public class Uncontrol : global::java.lang.Object
	{
		[global::IKVM.Attributes.LineNumberTableAttribute(39)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Uncontrol()
		{
		}

		public virtual global::org.lordanor.dosgi.repository.descriptor.Session getSession()
		{
			return this.session;
		}

		public virtual void setSession(global::org.lordanor.dosgi.repository.descriptor.Session value)
		{
			this.session = value;
		}

		public virtual string getFragmentFileLocation()
		{
			return this.fragmentFileLocation;
		}

		public virtual void setFragmentFileLocation(string value)
		{
			this.fragmentFileLocation = value;
		}

		public virtual string getLogMessage()
		{
			return this.logMessage;
		}

		public virtual void setLogMessage(string value)
		{
			this.logMessage = value;
		}

		// Required in the schema only; a null session is simply left out when marshalled.
		[global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
		protected internal global::org.lordanor.dosgi.repository.descriptor.Session session;

		// Kept as a plain string; nothing here checks that it names an existing location.
		[global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
		protected internal string fragmentFileLocation;

		// Required, so the schema expects a logMessage element. An empty string is still written
		// as an empty element, while null leaves the element out.
		[global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
		protected internal string logMessage;
	}
}

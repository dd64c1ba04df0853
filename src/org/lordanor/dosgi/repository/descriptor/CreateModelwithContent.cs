/*
 * Request payload for createModelwithContent, combining a session, the initial model bytes, the
 * target model URI, a dependency flag and a log message. propOrder places the content before the
 * URI, unlike createFile, and JAXB writes and reads the elements in that order from the fields.
 * setInitialModelContent only stores the DataHandler, so the data behind it is read when the
 * request is marshalled.
 */
#pragma warning disable 108
using System;

namespace org.lordanor.dosgi.repository.descriptor
{
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=0/44/0/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
	[global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "", "propOrder", new object[] { (byte)91, "session", "initialModelContent", "modelUri", "enableDependencies", "logMessage" } })]
	[global::javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "name", "createModelwithContent" })]
	public class CreateModelwithContent : global::java.lang.Object
	{
		// Not declared required, so a null session is dropped from the XML.
		protected internal global::org.lordanor.dosgi.repository.descriptor.Session session;

		// Opaque binary content under the application/octet-stream MIME type, declared required in
		// the schema.
		[global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true }), global::javax.xml.bind.annotation.XmlMimeTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlMimeType;", "value", "application/octet-stream" })]
		protected internal global::javax.activation.DataHandler initialModelContent;

		// Typed as xs:anyURI in the schema but stored as a plain string, with no parsing here.
		[global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true }), global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "anyURI" })]
		protected internal string modelUri;

		// A primitive bool with no null state, so a request that never calls setEnableDependencies
		// carries false.
		protected internal bool enableDependencies;

		// Required text element, written last in the element sequence.
		[global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
		protected internal string logMessage;

		// No-argument constructor used by JAXB. After it runs, enableDependencies is false and the
		// reference fields are null.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)46)]
		public CreateModelwithContent()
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

		public virtual global::javax.activation.DataHandler getInitialModelContent()
		{
			return initialModelContent;
		}

		public virtual void setInitialModelContent(global::javax.activation.DataHandler value)
		{
			this.initialModelContent = value;
		}

		public virtual string getModelUri()
		{
			return modelUri;
		}

		public virtual void setModelUri(string value)
		{
			this.modelUri = value;
		}

		public virtual bool isEnableDependencies()
		{
			return enableDependencies;
		}

		public virtual void setEnableDependencies(bool value)
		{
			this.enableDependencies = value;
		}

		public virtual string getLogMessage()
		{
			return logMessage;
		}

		public virtual void setLogMessage(string value)
		{
			this.logMessage = value;
		}
	}
}

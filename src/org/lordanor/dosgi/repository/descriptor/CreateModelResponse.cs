/*
 * Reply to createModel under the createModelResponse element, carrying the session and the model
 * itself as binary content. It returns a DataHandler in place of the checksum string used by the
 * other create replies here.
 */
#pragma warning disable 108
using System;

namespace org.lordanor.dosgi.repository.descriptor
{
	[global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "", "propOrder", new object[] { (byte)91, "session", "model" } })]
	[global::javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "name", "createModelResponse" })]
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=0/44/0/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
	public class CreateModelResponse : global::java.lang.Object
	{
		// A null session is omitted when the reply is marshalled.
		protected internal global::org.lordanor.dosgi.repository.descriptor.Session session;

		// Binary model content tagged application/octet-stream, so JAXB treats it as opaque bytes.
		// This class only holds the handler reference, and the data behind it is read by whoever
		// consumes the handler.
		[global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true }), global::javax.xml.bind.annotation.XmlMimeTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlMimeType;", "value", "application/octet-stream" })]
		protected internal global::javax.activation.DataHandler model;

		// Required by JAXB to instantiate the reply during unmarshalling. The fields stay null
		// until they are set.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)39)]
		public CreateModelResponse()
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

		public virtual global::javax.activation.DataHandler getModel()
		{
			return model;
		}

		public virtual void setModel(global::javax.activation.DataHandler value)
		{
			this.model = value;
		}
	}
}

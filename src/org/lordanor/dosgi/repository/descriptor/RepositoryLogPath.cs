/*
 * Describes one changed path in a repository log: the path, the kind of change, and, for a copied
 * node, the source path and revision. All four fields are written as XML attributes of the type
 * RepositoryLogPath, not as child elements. With FIELD access, JAXB reads them straight from the
 * fields. The accessors add no checks, so any combination can be set, including a copy revision
 * with no copy path.
 */
using System;

namespace org.lordanor.dosgi.repository.descriptor
{
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=0/44/0/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
	[global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "RepositoryLogPath" })]
	public class RepositoryLogPath : global::java.lang.Object
	{
		[global::IKVM.Attributes.LineNumberTableAttribute(32)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RepositoryLogPath()
		{
		}

		public virtual string getPath()
		{
			return this.path;
		}

		public virtual void setPath(string value)
		{
			this.path = value;
		}

		public virtual global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeChangeType getAction()
		{
			return this.action;
		}

		public virtual void setAction(global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeChangeType value)
		{
			this.action = value;
		}

		public virtual string getCopiedFromPath()
		{
			return this.copiedFromPath;
		}

		public virtual void setCopiedFromPath(string value)
		{
			this.copiedFromPath = value;
		}

		// A boxed Long, not a primitive long, so the revision can be absent. A null value leaves
		// the attribute out of the XML, whereas a primitive would always write a number.
		public virtual global::java.lang.Long getCopiedFromRevision()
		{
			return this.copiedFromRevision;
		}

		public virtual void setCopiedFromRevision(global::java.lang.Long value)
		{
			this.copiedFromRevision = value;
		}

		// A null path is left out when marshalled, since JAXB writes no attribute for a null
		// field.
		[global::javax.xml.bind.annotation.XmlAttributeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;" })]
		protected internal string path;

		// Written as the constant's name, for example MODIFIED, through the XmlEnum binding on
		// RepositoryNodeChangeType. An unknown name fails when read.
		[global::javax.xml.bind.annotation.XmlAttributeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;" })]
		protected internal global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeChangeType action;

		// Stays null unless set, and then no copiedFromPath attribute appears in the XML.
		[global::javax.xml.bind.annotation.XmlAttributeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;" })]
		protected internal string copiedFromPath;

		[global::javax.xml.bind.annotation.XmlAttributeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;" })]
		protected internal global::java.lang.Long copiedFromRevision;
	}
}

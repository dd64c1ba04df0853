/*
 * Pairs one path with a file's content as a JAXB-bound value, so that a mapping from paths to
 * files can be carried in XML as a list of such entries. With FIELD access, JAXB reads and writes
 * the two fields directly, writing path before fileContent. The getters and setters are plain
 * reads and writes of the same fields.
 */
using System;

namespace org.lordanor.dosgi.repository.descriptor
{
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=0/44/0/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
	[global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "PathFileContentMapEntry", "propOrder", new object[] { (byte)91, "path", "fileContent" } })]
	public class PathFileContentMapEntry : global::java.lang.Object
	{
		[global::IKVM.Attributes.LineNumberTableAttribute(37)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PathFileContentMapEntry()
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

		public virtual global::javax.activation.DataHandler getFileContent()
		{
			return this.fileContent;
		}

		public virtual void setFileContent(global::javax.activation.DataHandler value)
		{
			this.fileContent = value;
		}

		// Required only in the generated schema; setPath stores any value given, null included.
		[global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
		protected internal string path;

		// A DataHandler is the type JAXB maps to binary content, so the file's bytes travel as
		// data and not as a string.
		[global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
		protected internal global::javax.activation.DataHandler fileContent;
	}
}

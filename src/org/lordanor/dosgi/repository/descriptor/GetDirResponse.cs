/*
 * Reply to getDir under the getDirResponse element, carrying the session, a list of directory
 * entries and one separate entry, in that propOrder. The list has no setter: getEntries creates it
 * on demand and hands back the same live instance, so entries are added by mutating the returned
 * list. JAXB binds all three by field access.
 */
#pragma warning disable 108
using System;

namespace org.lordanor.dosgi.repository.descriptor
{
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=0/44/0/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
	[global::javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "name", "getDirResponse" }), global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "", "propOrder", new object[] { (byte)91, "session", "entries", "entry" } })]
	public class GetDirResponse : global::java.lang.Object
	{
		// Optional. A null session is omitted from the reply.
		protected internal global::org.lordanor.dosgi.repository.descriptor.Session session;

		// The attribute records RepositoryDirEntry as the element type of the list. The field
		// stays null until getEntries first creates the list.
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Lorg/lordanor/dosgi/repository/descriptor/RepositoryDirEntry;>;")]
		protected internal global::java.util.List entries;

		// A single required RepositoryDirEntry, kept apart from the list and written after it.
		[global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
		protected internal global::org.lordanor.dosgi.repository.descriptor.RepositoryDirEntry entry;

		// JAXB needs this no-argument constructor. The list is not created here but left for
		// getEntries.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)42)]
		public GetDirResponse()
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

		// Lazily creates an empty ArrayList on the first call and returns that same instance every
		// time after, so it never returns null. For example, calling getEntries().add(e) twice
		// leaves a list of size 2 in the field.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 46, 107, 139 })]
		[global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/lordanor/dosgi/repository/descriptor/RepositoryDirEntry;>;")]
		public virtual global::java.util.List getEntries()
		{
			if (entries == null)
			{
				entries = new global::java.util.ArrayList();
			}
			return entries;
		}

		public virtual global::org.lordanor.dosgi.repository.descriptor.RepositoryDirEntry getEntry()
		{
			return entry;
		}

		public virtual void setEntry(global::org.lordanor.dosgi.repository.descriptor.RepositoryDirEntry value)
		{
			this.entry = value;
		}
	}
}

/*
 * Lists the kinds of change a repository node can undergo (ADDED, DELETED, REPLACED, MODIFIED and
 * NONE) as a Java-style enum built on java.lang.Enum, bound to an XML simple type of the same
 * name. Each constant is a single instance, created once during static initialization with its
 * name and an ordinal from 0 to 4. allValues then collects them in that same order. value, valueOf
 * and fromValue convert between constants and strings using the exact constant name, so the XML
 * text of a constant is its name. values returns a copy of the shared array, and the nested __Enum
 * repeats the five names in the same order.
 */
using System;
using ikvm.@internal;

namespace org.lordanor.dosgi.repository.descriptor
{
	[global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "RepositoryNodeChangeType" })]
	[global::javax.xml.bind.annotation.XmlEnumAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlEnum;" })]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lorg/lordanor/dosgi/repository/descriptor/RepositoryNodeChangeType;>;")]
	[global::System.Serializable]
	public sealed class RepositoryNodeChangeType : global::java.lang.Enum
	{
		// Private, so the five static fields remain the only instances, and constants can be
		// compared by reference. The name and ordinal go to java.lang.Enum, which backs name() and
		// ordinal().
		[global::IKVM.Attributes.LineNumberTableAttribute(28)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private RepositoryNodeChangeType(string name, int ordinal)
			: base(name, ordinal)
		{
			global::System.GC.KeepAlive(this);
		}

		[global::IKVM.Attributes.LineNumberTableAttribute(37)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string value()
		{
			// Returns the constant's name, so REPLACED gives "REPLACED". With no per-constant XML
			// value declared, this name is also the text JAXB writes.
			return base.name();
		}

		[global::IKVM.Attributes.LineNumberTableAttribute(1)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeChangeType valueOf(string str)
		{
			// Looks the name up through java.lang.Enum.valueOf, and the match is exact and
			// case-sensitive. "MODIFIED" returns MODIFIED, "modified" or any unknown name throws
			// IllegalArgumentException, and null throws NullPointerException.
			return (global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeChangeType)global::java.lang.Enum.valueOf(ClassLiteral<global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeChangeType>.Value, str);
		}

		[global::IKVM.Attributes.LineNumberTableAttribute(41)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeChangeType fromValue(string v)
		{
			// The inverse of value(). Since value() is the plain name, this only delegates, so
			// fromValue(ADDED.value()) returns ADDED, and it fails in the same cases as valueOf.
			return global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeChangeType.valueOf(v);
		}

		[global::IKVM.Attributes.LineNumberTableAttribute(1)]
		public static global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeChangeType[] values()
		{
			// Clones the array so a caller can change the result without disturbing the shared
			// allValues that later calls read.
			return (global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeChangeType[])global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeChangeType.allValues.Clone();
		}

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static readonly global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeChangeType ADDED = new global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeChangeType("ADDED", 0);

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static readonly global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeChangeType DELETED = new global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeChangeType("DELETED", 1);

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static readonly global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeChangeType REPLACED = new global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeChangeType("REPLACED", 2);

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static readonly global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeChangeType MODIFIED = new global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeChangeType("MODIFIED", 3);

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static readonly global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeChangeType NONE = new global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeChangeType("NONE", 4);

		// Must stay after the five constants. C# runs static field initializers in textual order,
		// so if this array came first it would be filled with nulls.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static readonly global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeChangeType[] allValues = new global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeChangeType[]
		{
			ADDED,
			DELETED,
			REPLACED,
			MODIFIED,
			NONE
		};

		// Repeats the five constants in the same order, so each member's numeric value, 0 to 4,
		// matches the constant's ordinal. Adding or reordering a constant needs the same change
		// here.
		[global::IKVM.Attributes.HideFromJava, global::System.Serializable]
		public enum __Enum
		{
			ADDED,
			DELETED,
			REPLACED,
			MODIFIED,
			NONE
		}
	}
}

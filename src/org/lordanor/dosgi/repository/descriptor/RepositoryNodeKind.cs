/*
 * Defines a Java-style enum of three repository node kinds, NONE, FILE and DIR, which JAXB binds
 * as the XML type RepositoryNodeKind. Each constant is a static instance built with its name and
 * ordinal, and allValues keeps them in ordinal order for values. value and fromValue convert
 * between a constant and its XML text, which is its name, so fromValue("FILE") returns FILE. The
 * nested __Enum repeats the names as a plain .NET enum.
 */
using System;
using ikvm.@internal;

namespace org.lordanor.dosgi.repository.descriptor
{
	[global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "RepositoryNodeKind" })]
	[global::javax.xml.bind.annotation.XmlEnumAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlEnum;" })]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lorg/lordanor/dosgi/repository/descriptor/RepositoryNodeKind;>;")]
	[global::System.Serializable]
	public sealed class RepositoryNodeKind : global::java.lang.Enum
	{
		[global::IKVM.Attributes.LineNumberTableAttribute(28)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private RepositoryNodeKind(string name, int ordinal)
			: base(name, ordinal)
		{
			global::System.GC.KeepAlive(this);
		}

		[global::IKVM.Attributes.LineNumberTableAttribute(37)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string value()
		{
			// The XML value is the Java enum name, so DIR gives "DIR".
			return base.name();
		}

		[global::IKVM.Attributes.LineNumberTableAttribute(1)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeKind valueOf(string str)
		{
			// The lookup is exact and case-sensitive. An unknown name such as "file" throws
			// IllegalArgumentException, and null throws NullPointerException.
			return (global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeKind)global::java.lang.Enum.valueOf(ClassLiteral<global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeKind>.Value, str);
		}

		[global::IKVM.Attributes.LineNumberTableAttribute(41)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeKind fromValue(string v)
		{
			// This equals valueOf because each XML value is the constant's name, and it fails the
			// same way on unknown text.
			return global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeKind.valueOf(v);
		}

		[global::IKVM.Attributes.LineNumberTableAttribute(1)]
		public static global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeKind[] values()
		{
			// A clone is returned, so callers may alter the array without affecting allValues or
			// later calls.
			return (global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeKind[])global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeKind.allValues.Clone();
		}

		// Ordinals 0, 1 and 2 follow declaration order, which sets both compareTo order and each
		// constant's position in values().
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static readonly global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeKind NONE = new global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeKind("NONE", 0);

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static readonly global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeKind FILE = new global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeKind("FILE", 1);

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static readonly global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeKind DIR = new global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeKind("DIR", 2);

		// This must stay after the three constants. C# runs static initializers in textual order,
		// so placed earlier it would hold null entries.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static readonly global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeKind[] allValues = new global::org.lordanor.dosgi.repository.descriptor.RepositoryNodeKind[]
		{
			NONE,
			FILE,
			DIR
		};

		// The names are listed in the same order, so each member's numeric value equals the
		// matching ordinal: NONE 0, FILE 1, DIR 2.
		[global::IKVM.Attributes.HideFromJava, global::System.Serializable]
		public enum __Enum
		{
			NONE,
			FILE,
			DIR
		}
	}
}

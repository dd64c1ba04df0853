// Stand-in for the IKVM.Attributes metadata attributes that the Java-to-.NET compiler puts on
// its output. They carry Java metadata only; nothing here reads them.
using System;

namespace IKVM.Attributes
{
	[Flags]
	public enum Modifiers : ushort
	{
		Public = 0x0001, Private = 0x0002, Protected = 0x0004, Static = 0x0008, Final = 0x0010,
		Super = 0x0020, Synchronized = 0x0020, Volatile = 0x0040, Bridge = 0x0040, Transient = 0x0080,
		VarArgs = 0x0080, Native = 0x0100, Interface = 0x0200, Abstract = 0x0400, Strictfp = 0x0800,
		Synthetic = 0x1000, Annotation = 0x2000, Enum = 0x4000
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class LineNumberTableAttribute : Attribute
	{
		/// <summary>
		/// Both constructors discard their argument in this stub, unlike IKVM's attribute, which
		/// keeps the table for mapping to Java line numbers.
		/// </summary>
		public LineNumberTableAttribute(byte[] table) { }
		public LineNumberTableAttribute(ushort line) { }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class SignatureAttribute : Attribute
	{
		public SignatureAttribute(string signature) { }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class ThrowsAttribute : Attribute
	{
		public ThrowsAttribute(params string[] classes) { }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class ModifiersAttribute : Attribute
	{
		public ModifiersAttribute(Modifiers modifiers) { }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class ImplementsAttribute : Attribute
	{
		public ImplementsAttribute(string[] interfaces) { }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class InnerClassAttribute : Attribute
	{
		public InnerClassAttribute(string innerClassName, Modifiers modifiers) { }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class SourceFileAttribute : Attribute
	{
		public SourceFileAttribute(string file) { }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class HideFromJavaAttribute : Attribute
	{
	}
}

// Stand-in for the javax.xml.bind.annotation (JAXB) annotations: the compiled form
// (new object[] { (byte)64, descriptor, name, value ... }) and the named-property form.
// They carry binding metadata only.
using System;

namespace javax.xml.bind.annotation
{
	public static class XmlAccessType
	{
		public enum __Enum { FIELD, NONE, PROPERTY, PUBLIC_MEMBER }
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public abstract class AnnotationAttribute : Attribute
	{
		protected AnnotationAttribute() { }
		/// <summary>
		/// The definition array is ignored, so name, namespace and required stay null or false
		/// here, where JAXB's name and namespace elements default to "##default".
		/// </summary>
		protected AnnotationAttribute(object[] definition) { }
		public string name { get; set; }
		public string @namespace { get; set; }
		public bool required { get; set; }
	}

	public sealed class XmlRegistryAttribute : AnnotationAttribute { public XmlRegistryAttribute() { } public XmlRegistryAttribute(object[] d) : base(d) { } }
	public sealed class XmlRootElementAttribute : AnnotationAttribute { public XmlRootElementAttribute() { } public XmlRootElementAttribute(object[] d) : base(d) { } }
	public sealed class XmlElementAttribute : AnnotationAttribute { public XmlElementAttribute() { } public XmlElementAttribute(object[] d) : base(d) { } }
	public sealed class XmlElementDeclAttribute : AnnotationAttribute { public XmlElementDeclAttribute() { } public XmlElementDeclAttribute(object[] d) : base(d) { } }
	public sealed class XmlAttributeAttribute : AnnotationAttribute { public XmlAttributeAttribute() { } public XmlAttributeAttribute(object[] d) : base(d) { } }
	public sealed class XmlAnyAttributeAttribute : AnnotationAttribute { public XmlAnyAttributeAttribute(object[] d) : base(d) { } }
	public sealed class XmlAnyElementAttribute : AnnotationAttribute { public XmlAnyElementAttribute(object[] d) : base(d) { } }
	public sealed class XmlValueAttribute : AnnotationAttribute { public XmlValueAttribute(object[] d) : base(d) { } }
	public sealed class XmlEnumAttribute : AnnotationAttribute { public XmlEnumAttribute(object[] d) : base(d) { } }
	public sealed class XmlSchemaTypeAttribute : AnnotationAttribute { public XmlSchemaTypeAttribute() { } public XmlSchemaTypeAttribute(object[] d) : base(d) { } }
	/// <summary>
	/// The MIME type string is dropped here, while JAXB's XmlMimeType keeps it as its value.
	/// </summary>
	public sealed class XmlMimeTypeAttribute : AnnotationAttribute { public XmlMimeTypeAttribute(string value) { } public XmlMimeTypeAttribute(object[] d) : base(d) { } }
	public sealed class XmlSeeAlsoAttribute : AnnotationAttribute { public XmlSeeAlsoAttribute() { } public Type[] value { get; set; } }

	public sealed class XmlTypeAttribute : AnnotationAttribute
	{
		public XmlTypeAttribute() { }
		public XmlTypeAttribute(object[] d) : base(d) { }
		public string[] propOrder { get; set; }
	}

	public sealed class XmlAccessorTypeAttribute : AnnotationAttribute
	{
		/// <summary>
		/// The access type is ignored here, while JAXB's XmlAccessorType keeps it as its value,
		/// with PUBLIC_MEMBER by default.
		/// </summary>
		public XmlAccessorTypeAttribute(XmlAccessType.__Enum value) { }
		public XmlAccessorTypeAttribute(object[] d) : base(d) { }
	}
}

namespace javax.xml.bind.annotation.adapters
{
	public sealed class XmlJavaTypeAdapterAttribute : global::javax.xml.bind.annotation.AnnotationAttribute
	{
		public XmlJavaTypeAdapterAttribute(object[] d) : base(d) { }
	}
}

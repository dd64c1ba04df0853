// Stand-in for the javax.xml.ws (JAX-WS) annotations: an operation's request and response wrapper
// beans and a fault exception's element. Metadata only.
using System;

namespace javax.xml.ws
{
	[AttributeUsage(AttributeTargets.Method)]
	public sealed class RequestWrapperAttribute : Attribute
	{
		public string localName { get; set; }
		public string targetNamespace { get; set; }
		public string className { get; set; }
	}

	[AttributeUsage(AttributeTargets.Method)]
	public sealed class ResponseWrapperAttribute : Attribute
	{
		public string localName { get; set; }
		public string targetNamespace { get; set; }
		public string className { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class WebFaultAttribute : Attribute
	{
		public WebFaultAttribute(object[] definition) { }
	}
}

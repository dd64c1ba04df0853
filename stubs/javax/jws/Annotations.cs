// Stand-in for the javax.jws (JSR-181) web-service annotations: a service's name and namespace,
// each operation's action, result and parameters (with their IN/OUT/INOUT mode). Metadata only.
using System;

namespace javax.jws
{
	public static class WebParam
	{
		public static class Mode
		{
			public enum __Enum { IN, OUT, INOUT }
		}
	}

	[AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class)]
	public sealed class WebServiceAttribute : Attribute
	{
		public string name { get; set; }
		public string targetNamespace { get; set; }
	}

	[AttributeUsage(AttributeTargets.Method)]
	public sealed class WebMethodAttribute : Attribute
	{
		public string action { get; set; }
	}

	[AttributeUsage(AttributeTargets.Method)]
	public sealed class WebResultAttribute : Attribute
	{
		public string name { get; set; }
		public string targetNamespace { get; set; }
	}

	[AttributeUsage(AttributeTargets.Parameter)]
	public sealed class WebParamAttribute : Attribute
	{
		public string name { get; set; }
		public string targetNamespace { get; set; }
		public WebParam.Mode.__Enum mode { get; set; }
	}
}

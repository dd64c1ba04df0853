// Stand-in for javax.xml.ws.Holder: the box through which a web-service operation passes an
// OUT or INOUT parameter.
namespace javax.xml.ws
{
	public sealed class Holder : global::java.lang.Object
	{
		public object value;
	}
}

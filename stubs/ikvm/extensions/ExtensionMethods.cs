// Stand-in for ikvm.extensions: Java's Throwable methods on any .NET exception.
namespace ikvm.extensions
{
	public static class ExtensionMethods
	{
		public static void printStackTrace(this System.Exception x)
		{
			global::java.lang.Throwable.instancehelper_printStackTrace(x);
		}
	}
}

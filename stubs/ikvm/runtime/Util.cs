// Stand-in for ikvm.runtime.Util: the Java class of any object.
namespace ikvm.runtime
{
	public static class Util
	{
		public static global::java.lang.Class getClassFromObject(object o)
		{
			return global::java.lang.Class.getClass(o.GetType());
		}
	}
}

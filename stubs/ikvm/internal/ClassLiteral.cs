// Stand-in for ikvm.internal.ClassLiteral<T> (Java's T.class) and CallerID.
namespace ikvm.@internal
{
	public static class ClassLiteral<T>
	{
		public static global::java.lang.Class Value
		{
			get { return global::java.lang.Class.getClass(typeof(T)); }
		}
	}

	public abstract class CallerID
	{
	}
}

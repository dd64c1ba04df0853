// Stand-in for java.lang.reflect: Type, Method over System.Reflection, InvocationTargetException.
namespace java.lang.reflect
{
	public interface Type
	{
	}

	public sealed class Method
	{
		private readonly global::System.Reflection.MethodInfo method;

		internal Method(global::System.Reflection.MethodInfo method)
		{
			this.method = method;
		}

		public string getName()
		{
			return method.Name;
		}

		public global::java.lang.Class getDeclaringClass()
		{
			return global::java.lang.Class.getClass(method.DeclaringType);
		}

		public object invoke(object obj, object[] args)
		{
			try
			{
				return method.Invoke(obj, args);
			}
			catch (global::System.Reflection.TargetInvocationException e)
			{
				throw new InvocationTargetException(e.InnerException);
			}
			catch (global::System.ArgumentException e)
			{
				throw new global::java.lang.IllegalArgumentException(e.Message);
			}
		}

		/// <summary>
		/// Gives only the declaring class and the name, while Java's Method.toString also prints
		/// the modifiers, return type and parameter types.
		/// </summary>
		public override string ToString()
		{
			return getDeclaringClass().getName() + "." + method.Name;
		}
	}

	public class InvocationTargetException : global::java.lang.ReflectiveOperationException
	{
		private readonly global::System.Exception target;

		public InvocationTargetException(global::System.Exception target) : base(null, target)
		{
			this.target = target;
		}

		public global::System.Exception getTargetException()
		{
			return target;
		}
	}
}

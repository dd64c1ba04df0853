// Stand-in for java.lang.Throwable and the exceptions and errors the files throw or catch.
namespace java.lang
{
	[global::System.Serializable]
	public class Throwable : global::System.Exception
	{
		public Throwable() { }
		public Throwable(string message) : base(message) { }
		public Throwable(string message, global::System.Exception cause) : base(message, cause) { }
		public Throwable(global::System.Exception cause) : base(cause == null ? null : cause.ToString(), cause) { }

		public virtual string getMessage()
		{
			return message();
		}

		private string message()
		{
			// A Throwable made without a message gives .NET's default "Exception of type ..." text
			// here, not null as in Java, since base.Message then never returns null. A message of
			// "" gives null, where Java gives the empty string.
			return string.IsNullOrEmpty(base.Message) ? null : base.Message;
		}

		public virtual void printStackTrace()
		{
			instancehelper_printStackTrace(this);
		}

		public override string ToString()
		{
			string m = getMessage();
			return GetType().FullName + (m == null ? "" : ": " + m);
		}

		public static void instancehelper_printStackTrace(global::System.Exception x)
		{
			// For a Throwable this writes only the ToString above, type name and message, without
			// the stack frames or the cause chain that Java's printStackTrace prints.
			global::System.Console.Error.WriteLine(x);
		}

		public static void instancehelper_printStackTrace(global::System.Exception x, global::java.io.PrintStream s)
		{
			s.println(x.ToString());
		}
	}

	[global::System.Serializable]
	public class Exception : Throwable
	{
		public Exception() { }
		public Exception(string message) : base(message) { }
		public Exception(string message, global::System.Exception cause) : base(message, cause) { }
		public Exception(global::System.Exception cause) : base(cause) { }
		protected Exception(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) { }
	}

	[global::System.Serializable]
	public class RuntimeException : Exception
	{
		public RuntimeException() { }
		public RuntimeException(string message) : base(message) { }
		public RuntimeException(string message, global::System.Exception cause) : base(message, cause) { }
		public RuntimeException(global::System.Exception cause) : base(cause) { }
		protected RuntimeException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
	}

	public class Error : Throwable
	{
		public Error() { }
		public Error(string message) : base(message) { }
	}

	public class NoClassDefFoundError : Error
	{
		public NoClassDefFoundError(string message) : base(message) { }
	}

	public class ReflectiveOperationException : Exception
	{
		public ReflectiveOperationException(string message) : base(message) { }
		public ReflectiveOperationException(string message, global::System.Exception cause) : base(message, cause) { }
	}

	public class ClassNotFoundException : ReflectiveOperationException
	{
		public ClassNotFoundException(string message) : base(message) { }
	}

	public class NoSuchMethodException : ReflectiveOperationException
	{
		public NoSuchMethodException(string message) : base(message) { }
	}

	public class IllegalAccessException : ReflectiveOperationException
	{
		public IllegalAccessException(string message) : base(message) { }
	}

	public class InstantiationException : ReflectiveOperationException
	{
		public InstantiationException(string message) : base(message) { }
	}

	public class ClassCastException : RuntimeException
	{
		public ClassCastException(string message) : base(message) { }
	}

	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException(string message) : base(message) { }
	}

	public class IllegalStateException : RuntimeException
	{
		public IllegalStateException(string message) : base(message) { }
	}

	public class NullPointerException : RuntimeException
	{
		public NullPointerException() { }
		public NullPointerException(string message) : base(message) { }
	}

	public class UnsupportedOperationException : RuntimeException
	{
		public UnsupportedOperationException() { }
	}

	public class IndexOutOfBoundsException : RuntimeException
	{
		public IndexOutOfBoundsException() { }
		public IndexOutOfBoundsException(string message) : base(message) { }
	}

	public class ArrayIndexOutOfBoundsException : IndexOutOfBoundsException
	{
		public ArrayIndexOutOfBoundsException() { }
	}
}

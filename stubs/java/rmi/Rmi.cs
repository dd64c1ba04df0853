// Stand-in for java.rmi: the Remote marker interface and the remote-call exceptions.
namespace java.rmi
{
	public interface Remote
	{
	}

	public class RemoteException : global::java.io.IOException
	{
		public RemoteException(string message) : base(message) { }
		/// <summary>
		/// Java's RemoteException also keeps the cause in a public detail field; this stub has no
		/// such field.
		/// </summary>
		public RemoteException(string message, global::System.Exception cause) : base(message, cause) { }
	}

	public class MarshalException : RemoteException
	{
		public MarshalException(string message, global::System.Exception cause) : base(message, cause) { }
	}

	public class UnmarshalException : RemoteException
	{
		public UnmarshalException(string message, global::System.Exception cause) : base(message, cause) { }
	}

	public class UnexpectedException : RemoteException
	{
		public UnexpectedException(string message, global::System.Exception cause) : base(message, cause) { }
	}
}

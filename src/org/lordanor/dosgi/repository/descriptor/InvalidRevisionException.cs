/*
 * Defines a web-service fault for an invalid revision, holding a RepositoryException bean as its
 * detail. Constructors given only a message or a code build that bean through
 * createInnerException, with -1 standing in for a missing code. Constructors given a bean store it
 * as passed. getFaultInfo returns whichever bean was set.
 */
namespace org.lordanor.dosgi.repository.descriptor
{
	/// <summary>
	/// Registers the class as a JAX-WS fault; the value of getFaultInfo is what gets sent as the
	/// fault detail.
	/// </summary>
	[javax.xml.ws.WebFaultAttribute(new object[] {(byte)64, "Ljavax/xml/ws/WebFault;", "name", "InvalidRevisionException", "targetNamespace", "http://www.lordanor.org/Repository/"})]
	[System.Serializable]
	public class InvalidRevisionException : java.lang.Exception
	{
		public const long serialVersionUID = 20101015093835L;

		// Fault detail bean. The message and code constructors always fill it, while the
		// bean-taking constructors may leave it null if passed null.
		private org.lordanor.dosgi.repository.descriptor.RepositoryException invalidRevisionException;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] {5, 104})]
		private void createInnerException()
		{
			createInnerException(-1, null);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] {9, 104})]
		private void createInnerException(string message)
		{
			createInnerException(-1, message);
		}

		// Builds a new bean and sets code then message. The no-argument path gives code -1 and a
		// null message; (42, "stale") gives code 42 and message "stale".
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] {13, 107, 108, 108})]
		private void createInnerException(int code, string message)
		{
			this.invalidRevisionException = new org.lordanor.dosgi.repository.descriptor.RepositoryException();
			this.invalidRevisionException.setCode(code);
			this.invalidRevisionException.setMessage(message);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] {159, 163, 104, 102})]
		public InvalidRevisionException() : base()
		{
			createInnerException();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] {159, 168, 105, 103})]
		public InvalidRevisionException(string message) : base(message)
		{
			createInnerException(message);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] {159, 173, 105, 104})]
		public InvalidRevisionException(int code, string message) : base(message)
		{
			createInnerException(code, message);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] {159, 178, 106, 103})]
		public InvalidRevisionException(string message, System.Exception cause) : base(message, cause)
		{
			// The cause is kept only by the base exception. The bean gets the message and code -1,
			// so the cause is not part of the fault detail.
			createInnerException(message);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] {159, 183, 105, 103})]
		public InvalidRevisionException(string message, org.lordanor.dosgi.repository.descriptor.RepositoryException invalidRevisionException) : base(message)
		{
			// Stores the given bean without copying it, so any later change by the caller is
			// visible through getFaultInfo. The bean's message need not match the exception
			// message.
			this.invalidRevisionException = invalidRevisionException;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] {159, 188, 106, 103})]
		public InvalidRevisionException(string message, org.lordanor.dosgi.repository.descriptor.RepositoryException invalidRevisionException, System.Exception cause) : base(message, cause)
		{
			this.invalidRevisionException = invalidRevisionException;
		}

		public virtual org.lordanor.dosgi.repository.descriptor.RepositoryException getFaultInfo()
		{
			return invalidRevisionException;
		}

		[IKVM.Attributes.HideFromJava]
		protected InvalidRevisionException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}

}

/*
 * Defines a web-service fault signalling a locked resource, with a RepositoryException bean as its
 * fault detail. Constructors without a bean create one through createInnerException, defaulting
 * the code to -1 and copying the message. Constructors with a bean store it as given. getFaultInfo
 * returns the stored bean.
 */
namespace org.lordanor.dosgi.repository.descriptor
{
	/// <summary>
	/// Publishes the class as a JAX-WS fault; its detail is the value of getFaultInfo.
	/// </summary>
	[javax.xml.ws.WebFaultAttribute(new object[] {(byte)64, "Ljavax/xml/ws/WebFault;", "name", "LockedException", "targetNamespace", "http://www.lordanor.org/Repository/"})]
	[System.Serializable]
	public class LockedException : java.lang.Exception
	{
		public const long serialVersionUID = 20101015093835L;

		// Fault detail bean. It is set by createInnerException or by the bean-taking constructors,
		// and in the latter case it may be null.
		private org.lordanor.dosgi.repository.descriptor.RepositoryException lockedException;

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

		// Creates a new bean each call and sets code then message. The parameterless constructor
		// ends up with code -1 and a null message; (5, "held") gives code 5.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] {13, 107, 108, 108})]
		private void createInnerException(int code, string message)
		{
			this.lockedException = new org.lordanor.dosgi.repository.descriptor.RepositoryException();
			this.lockedException.setCode(code);
			this.lockedException.setMessage(message);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] {159, 163, 104, 102})]
		public LockedException() : base()
		{
			createInnerException();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] {159, 168, 105, 103})]
		public LockedException(string message) : base(message)
		{
			createInnerException(message);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] {159, 173, 105, 104})]
		public LockedException(int code, string message) : base(message)
		{
			createInnerException(code, message);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] {159, 178, 106, 103})]
		public LockedException(string message, System.Exception cause) : base(message, cause)
		{
			// The cause reaches only the base exception; the bean is built from the message alone,
			// with code -1.
			createInnerException(message);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] {159, 183, 105, 103})]
		public LockedException(string message, org.lordanor.dosgi.repository.descriptor.RepositoryException lockedException) : base(message)
		{
			// Keeps the supplied bean by reference, so caller changes show through getFaultInfo,
			// and its message may differ from the exception message.
			this.lockedException = lockedException;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] {159, 188, 106, 103})]
		public LockedException(string message, org.lordanor.dosgi.repository.descriptor.RepositoryException lockedException, System.Exception cause) : base(message, cause)
		{
			this.lockedException = lockedException;
		}

		public virtual org.lordanor.dosgi.repository.descriptor.RepositoryException getFaultInfo()
		{
			return lockedException;
		}

		[IKVM.Attributes.HideFromJava]
		protected LockedException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}

}

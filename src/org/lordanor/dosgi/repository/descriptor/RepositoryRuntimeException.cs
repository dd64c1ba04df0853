/*
 * Defines an unchecked web-service fault for repository failures, so methods can throw it without
 * declaring it. It carries a RepositoryException bean as fault detail. Constructors without a bean
 * build one through createInnerException, using -1 when no code is given. Constructors with a bean
 * keep it unchanged. getFaultInfo returns the bean.
 */
namespace org.lordanor.dosgi.repository.descriptor
{
	/// <summary>
	/// Maps the class to a JAX-WS fault; clients get the bean from getFaultInfo as the fault
	/// detail.
	/// </summary>
	[javax.xml.ws.WebFaultAttribute(new object[] {(byte)64, "Ljavax/xml/ws/WebFault;", "name", "RepositoryRuntimeException", "targetNamespace", "http://www.lordanor.org/Repository/"})]
	[System.Serializable]
	public class RepositoryRuntimeException : java.lang.RuntimeException
	{
		public const long serialVersionUID = 20101012125039L;

		// Fault detail bean. It is always filled by the message and code constructors, but it may
		// be null when a bean-taking constructor receives null.
		private org.lordanor.dosgi.repository.descriptor.RepositoryException repositoryRuntimeException;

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

		// Every no-bean constructor funnels here: a fresh bean receives the code, then the
		// message. For example, ("boom") yields code -1 and message "boom", while (9, "boom")
		// yields code 9.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] {13, 107, 108, 108})]
		private void createInnerException(int code, string message)
		{
			this.repositoryRuntimeException = new org.lordanor.dosgi.repository.descriptor.RepositoryException();
			this.repositoryRuntimeException.setCode(code);
			this.repositoryRuntimeException.setMessage(message);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] {159, 163, 104, 102})]
		public RepositoryRuntimeException() : base()
		{
			createInnerException();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] {159, 168, 105, 103})]
		public RepositoryRuntimeException(string message) : base(message)
		{
			createInnerException(message);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] {159, 173, 105, 104})]
		public RepositoryRuntimeException(int code, string message) : base(message)
		{
			createInnerException(code, message);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] {159, 178, 106, 103})]
		public RepositoryRuntimeException(string message, System.Exception cause) : base(message, cause)
		{
			// The cause stays with the base exception only. The bean gets the message and code -1,
			// and nothing about the cause.
			createInnerException(message);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] {159, 183, 105, 103})]
		public RepositoryRuntimeException(string message, org.lordanor.dosgi.repository.descriptor.RepositoryException repositoryRuntimeException) : base(message)
		{
			// Stores the caller's bean as is, without a copy, so later edits to it appear through
			// getFaultInfo, and its message may not match this exception's message.
			this.repositoryRuntimeException = repositoryRuntimeException;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] {159, 188, 106, 103})]
		public RepositoryRuntimeException(string message, org.lordanor.dosgi.repository.descriptor.RepositoryException repositoryRuntimeException, System.Exception cause) : base(message, cause)
		{
			this.repositoryRuntimeException = repositoryRuntimeException;
		}

		public virtual org.lordanor.dosgi.repository.descriptor.RepositoryException getFaultInfo()
		{
			return repositoryRuntimeException;
		}

		[IKVM.Attributes.HideFromJava]
		protected RepositoryRuntimeException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}

}

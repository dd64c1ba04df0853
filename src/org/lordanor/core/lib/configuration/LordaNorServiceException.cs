/*
 * Declares the checked exception for service failures in the configuration library. Its three
 * public constructors take a message, a message with a cause, or a cause alone, and pass each
 * straight to the base exception; a fourth, protected constructor serves .NET serialization.
 */
namespace org.lordanor.core.lib.configuration
{
	[System.Serializable]
	public class LordaNorServiceException : java.lang.Exception
	{
		/// <summary>
		/// Java serialization version tag; changing it stops previously serialized instances from
		/// deserializing.
		/// </summary>
		private const long serialVersionUID = -4194788782538705653L;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] {159, 152, 103})]
		public LordaNorServiceException(string message) : base(message)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] {159, 156, 104})]
		public LordaNorServiceException(string message, System.Exception cause) : base(message, cause)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] {159, 160, 103})]
		public LordaNorServiceException(System.Exception cause) : base(cause)
		{
		}

		[IKVM.Attributes.HideFromJava]
		protected LordaNorServiceException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}

}

/*
 * Checked exception a handler chain throws when no handler accepts a value; InvocationController
 * catches it to fall back to the unconverted value.
 */
using global::System;
using global::IKVM.Attributes;
using global::System.Runtime.CompilerServices;

namespace org.lordanor.dosgi.invocation.handler
{
	[global::System.Serializable]
	public class HandlingException : global::java.lang.Exception
	{
		[LineNumberTable(new byte[]
		{
			159,
			149,
			103
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public HandlingException(string message) : base(message)
		{
		}

		/// <summary>
		/// Restores the exception during .NET serialization.
		/// </summary>
		[HideFromJava]
		protected HandlingException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}
}

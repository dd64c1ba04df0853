/*
 * Static byte and string helpers: a byte-array copy, string-to-byte conversion with a fallback
 * encoding, and a method that always throws.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

#pragma warning disable 109


namespace org.mortbay.io
{
	public class Portable
	{
		[LineNumberTable(new byte[]{159, 172, 107})]
		public static void arraycopy(byte[] src, int srcOffset, byte[] dst, int dstOffset, int length)
		{
			global::IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(src, srcOffset, dst, dstOffset, length);
		}
		
		[LineNumberTable(new byte[]{159, 184, 159, 20, 129})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static byte[] getBytes(string s)
		{
			try
			{
				// Encodes with the encoding named by StringUtil.__ISO_8859_1; any Java exception
				// here is swallowed, so control falls through to the default-encoding call below.
				return global::java.lang.String.instancehelper_getBytes(s, org.mortbay.util.StringUtil.__ISO_8859_1);
			}
			catch (global::java.lang.Exception)
			{
			}
			// Only reached if the named encoding fails, so the bytes then depend on the platform
			// default.
			return global::java.lang.String.instancehelper_getBytes(s);
		}

		public const string ALL_INTERFACES = "0.0.0.0";

		[LineNumberTable((ushort) 24)]
		
		public Portable() 
		{
		}


		[LineNumberTable((ushort) 35)]
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void throwNotSupported() 
		{
			// Unchecked, so callers need no throws clause; this method never returns normally.
			throw new java.lang.RuntimeException("Not Supported");
		}
	}
}

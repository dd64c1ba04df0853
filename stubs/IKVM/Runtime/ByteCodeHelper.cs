// Stand-in for IKVM.Runtime.ByteCodeHelper: the array copies and exception mapping that
// compiled Java code calls.
using System;

namespace IKVM.Runtime
{
	public static class ByteCodeHelper
	{
		public enum MapFlags { None = 0 }

		public static void arraycopy_primitive_1(Array src, int srcPos, Array dest, int destPos, int length)
		{
			arraycopy(src, srcPos, dest, destPos, length);
		}

		public static void arraycopy_fast(Array src, int srcPos, Array dest, int destPos, int length)
		{
			arraycopy(src, srcPos, dest, destPos, length);
		}

		private static void arraycopy(Array src, int srcPos, Array dest, int destPos, int length)
		{
			if (src == null || dest == null)
				throw new java.lang.NullPointerException();
			if (srcPos < 0 || destPos < 0 || length < 0 || srcPos + length > src.Length || destPos + length > dest.Length)
				throw new java.lang.ArrayIndexOutOfBoundsException();
			Array.Copy(src, srcPos, dest, destPos, length);
		}

		public static T MapException<T>(Exception x, MapFlags mode) where T : Exception
		{
			// In this stub the exception is only cast, so a non-T exception gives null, whereas
			// IKVM converts .NET exceptions to their Java counterparts.
			return x as T;
		}
	}
}

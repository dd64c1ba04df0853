/*
 * Checks three helpers: one-byte-per-char ISO-8859-1 encoding, a range copy that throws when the
 * source is too short, and the not-supported exception.
 */
using Xunit;

namespace Tests
{
	public class PortableTests
	{
		[Fact]
		public void GetBytesEncodesIso88591OneBytePerChar()
		{
			Assert.Equal(new byte[] { 0x41, 0xE9, 0xFF }, org.mortbay.io.Portable.getBytes("A\u00e9\u00ff"));
		}

		[Fact]
		public void ArraycopyCopiesTheRangeAndRefusesOneOutOfBounds()
		{
			byte[] dst = new byte[4];
			org.mortbay.io.Portable.arraycopy(new byte[] { 1, 2, 3, 4 }, 1, dst, 2, 2);
			Assert.Equal(new byte[] { 0, 0, 2, 3 }, dst);
			// Copying 2 bytes from index 1 of a 2-byte source needs index 2, one past the end.
			Assert.Throws<java.lang.ArrayIndexOutOfBoundsException>(() => org.mortbay.io.Portable.arraycopy(new byte[2], 1, dst, 0, 2));
			Assert.Equal("Not Supported", Assert.Throws<java.lang.RuntimeException>(() => org.mortbay.io.Portable.throwNotSupported()).Message);
		}
	}
}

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
	}
}

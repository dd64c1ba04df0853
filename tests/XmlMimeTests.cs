/*
 * Creates a Base64Binary and a HexBinary through ObjectFactory and checks that each holds its byte
 * array and content type as set. The two types keep separate values, so neither setting overwrites
 * the other.
 */
using Xunit;
using org.w3._2005._05.xmlmime;

namespace Tests
{
	public class XmlMimeTests
	{
		[Fact]
		public void ObjectFactoryMakesBinaryBeansHoldingBytesAndContentType()
		{
			ObjectFactory factory = new ObjectFactory();
			Base64Binary b64 = factory.createBase64Binary();
			b64.setValue(new byte[] { 1, 2, 3 });
			b64.setContentType("image/png");
			HexBinary hex = factory.createHexBinary();
			hex.setValue(new byte[] { 0xCA, 0xFE });
			hex.setContentType("application/octet-stream");
			Assert.Equal(new byte[] { 1, 2, 3 }, b64.getValue());
			Assert.Equal("image/png", b64.getContentType());
			Assert.Equal(new byte[] { 0xCA, 0xFE }, hex.getValue());
			Assert.Equal("application/octet-stream", hex.getContentType());
		}
	}
}

// Stand-in for org.apache.activemq.util.ByteSequence: the bytes of a bytes message.
namespace org.apache.activemq.util
{
	public class ByteSequence : global::java.lang.Object
	{
		private readonly byte[] data;

		public ByteSequence(byte[] data)
		{
			this.data = data;
		}

		public virtual byte[] getData() { return data; }
	}
}

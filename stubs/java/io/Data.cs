// Stand-in for java.io.DataOutput/DataInput and their streams: bytes and big-endian ints, as Java
// writes them.
namespace java.io
{
	public interface DataOutput
	{
		void write(byte[] b);
		void writeInt(int v);
	}

	public interface DataInput
	{
		void readFully(byte[] b);
		int readInt();
	}

	public class DataOutputStream : OutputStream, DataOutput
	{
		private readonly OutputStream output;

		public DataOutputStream(OutputStream output)
		{
			this.output = output;
		}

		public override void write(int b) { output.write(b); }
		public override void write(byte[] b, int off, int len) { output.write(b, off, len); }

		public virtual void writeInt(int v)
		{
			write(new byte[] { (byte) (v >> 24), (byte) (v >> 16), (byte) (v >> 8), (byte) v });
		}

		public override void flush() { output.flush(); }
		/// <summary>
		/// Closes the wrapped stream without flushing it first, unlike Java's DataOutputStream,
		/// which flushes before closing.
		/// </summary>
		public override void close() { output.close(); }
	}

	public class DataInputStream : InputStream, DataInput
	{
		private readonly InputStream input;

		public DataInputStream(InputStream input)
		{
			this.input = input;
		}

		public override int read() { return input.read(); }
		public override int read(byte[] b, int off, int len) { return input.read(b, off, len); }

		public virtual void readFully(byte[] b)
		{
			int n = 0;
			while (n < b.Length)
			{
				int count = input.read(b, n, b.Length - n);
				if (count < 0)
					throw new EOFException();
				n += count;
			}
		}

		public virtual int readInt()
		{
			byte[] b = new byte[4];
			readFully(b);
			return (b[0] << 24) | (b[1] << 16) | (b[2] << 8) | b[3];
		}

		public override void close() { input.close(); }
	}
}

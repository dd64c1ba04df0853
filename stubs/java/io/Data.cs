// Stand-in for java.io.DataOutput/DataInput and their streams: big-endian primitives and
// modified UTF-8 strings with a two-byte length, as Java writes them.
namespace java.io
{
	public interface DataOutput
	{
		void write(int b);
		void write(byte[] b);
		void write(byte[] b, int off, int len);
		void writeBoolean(bool v);
		void writeByte(int v);
		void writeInt(int v);
		void writeLong(long v);
		void writeFloat(float v);
		void writeDouble(double v);
		void writeUTF(string s);
	}

	public interface DataInput
	{
		void readFully(byte[] b);
		bool readBoolean();
		byte readByte();
		int readInt();
		long readLong();
		float readFloat();
		double readDouble();
		string readUTF();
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
		public virtual void writeBoolean(bool v) { write(v ? 1 : 0); }
		public virtual void writeByte(int v) { write(v); }

		public virtual void writeInt(int v)
		{
			write(new byte[] { (byte) (v >> 24), (byte) (v >> 16), (byte) (v >> 8), (byte) v });
		}

		public virtual void writeLong(long v)
		{
			writeInt((int) (v >> 32));
			writeInt((int) v);
		}

		public virtual void writeFloat(float v) { writeInt(global::System.BitConverter.SingleToInt32Bits(v)); }
		public virtual void writeDouble(double v) { writeLong(global::System.BitConverter.DoubleToInt64Bits(v)); }

		public virtual void writeUTF(string s)
		{
			ByteArrayOutputStream bytes = new ByteArrayOutputStream();
			foreach (char c in s)
			{
				if (c >= 0x0001 && c <= 0x007F)
					bytes.write(c);
				else if (c <= 0x07FF)
				{
					bytes.write(0xC0 | (c >> 6));
					bytes.write(0x80 | (c & 0x3F));
				}
				else
				{
					bytes.write(0xE0 | (c >> 12));
					bytes.write(0x80 | ((c >> 6) & 0x3F));
					bytes.write(0x80 | (c & 0x3F));
				}
			}
			if (bytes.size() > 65535)
				throw new IOException("encoded string too long: " + bytes.size() + " bytes");
			write(bytes.size() >> 8);
			write(bytes.size());
			write(bytes.toByteArray());
		}

		public override void flush() { output.flush(); }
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

		private int readUnsigned()
		{
			int b = input.read();
			if (b < 0)
				throw new EOFException();
			return b;
		}

		public virtual bool readBoolean() { return readUnsigned() != 0; }
		public virtual byte readByte() { return (byte) readUnsigned(); }

		public virtual int readInt()
		{
			return (readUnsigned() << 24) | (readUnsigned() << 16) | (readUnsigned() << 8) | readUnsigned();
		}

		public virtual long readLong()
		{
			long high = readInt();
			return (high << 32) | (uint) readInt();
		}

		public virtual float readFloat() { return global::System.BitConverter.Int32BitsToSingle(readInt()); }
		public virtual double readDouble() { return global::System.BitConverter.Int64BitsToDouble(readLong()); }

		public virtual string readUTF()
		{
			byte[] b = new byte[(readUnsigned() << 8) | readUnsigned()];
			readFully(b);
			global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
			for (int i = 0; i < b.Length;)
			{
				int c = b[i++];
				if (c < 0x80)
					sb.Append((char) c);
				else if ((c & 0xE0) == 0xC0)
					sb.Append((char) (((c & 0x1F) << 6) | (b[i++] & 0x3F)));
				else
				{
					int c2 = b[i++], c3 = b[i++];
					sb.Append((char) (((c & 0x0F) << 12) | ((c2 & 0x3F) << 6) | (c3 & 0x3F)));
				}
			}
			return sb.ToString();
		}

		public override void close() { input.close(); }
	}
}

// Stand-in for org.apache.jute.BinaryOutputArchive/BinaryInputArchive over java.io.DataOutput and
// DataInput: ints big-endian, strings as an int length and UTF-8 bytes, vectors as an int count;
// a null string or vector is written with length -1 and read back as null.
namespace org.apache.jute
{
	public class BinaryOutputArchive : OutputArchive
	{
		private readonly global::java.io.DataOutput output;

		public BinaryOutputArchive(global::java.io.DataOutput output)
		{
			this.output = output;
		}

		public virtual void writeInt(int i, string tag) { output.writeInt(i); }

		public virtual void writeString(string s, string tag)
		{
			if (s == null)
			{
				output.writeInt(-1);
				return;
			}
			byte[] b = global::System.Text.Encoding.UTF8.GetBytes(s);
			output.writeInt(b.Length);
			output.write(b);
		}

		public virtual void writeRecord(Record r, string tag) { r.serialize(this, tag); }
		public virtual void startRecord(Record r, string tag) { }
		public virtual void endRecord(Record r, string tag) { }
		public virtual void startVector(global::java.util.List v, string tag) { output.writeInt(v == null ? -1 : v.size()); }
		public virtual void endVector(global::java.util.List v, string tag) { }
	}

	public class BinaryInputArchive : InputArchive
	{
		private readonly global::java.io.DataInput input;

		public BinaryInputArchive(global::java.io.DataInput input)
		{
			this.input = input;
		}

		public virtual int readInt(string tag) { return input.readInt(); }

		public virtual string readString(string tag)
		{
			int len = input.readInt();
			if (len == -1)
				return null;
			// No length limit is checked here; ZooKeeper's archive rejects a length beyond
			// jute.maxbuffer with an IOException.
			byte[] b = new byte[len];
			input.readFully(b);
			return global::System.Text.Encoding.UTF8.GetString(b);
		}

		public virtual void readRecord(Record r, string tag) { r.deserialize(this, tag); }
		public virtual void startRecord(string tag) { }
		public virtual void endRecord(string tag) { }

		public virtual Index startVector(string tag)
		{
			int len = input.readInt();
			return len == -1 ? null : new BinaryIndex(len);
		}

		public virtual void endVector(string tag) { }

		private sealed class BinaryIndex : Index
		{
			private int left;
			internal BinaryIndex(int count) { left = count; }
			public bool done() { return left <= 0; }
			public void incr() { left--; }
		}
	}
}

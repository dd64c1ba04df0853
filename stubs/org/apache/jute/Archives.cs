// Stand-in for org.apache.jute's Record, Index, OutputArchive and InputArchive: a record writes
// its fields to an archive under tags and reads them back in the same order.
namespace org.apache.jute
{
	public interface Record
	{
		void serialize(OutputArchive archive, string tag);
		void deserialize(InputArchive archive, string tag);
	}

	/// <summary>Walks the elements of a vector being read.</summary>
	public interface Index
	{
		bool done();
		void incr();
	}

	public interface OutputArchive
	{
		void writeInt(int i, string tag);
		void writeString(string s, string tag);
		void writeRecord(Record r, string tag);
		void startRecord(Record r, string tag);
		void endRecord(Record r, string tag);
		void startVector(global::java.util.List v, string tag);
		void endVector(global::java.util.List v, string tag);
	}

	public interface InputArchive
	{
		int readInt(string tag);
		string readString(string tag);
		void readRecord(Record r, string tag);
		void startRecord(string tag);
		void endRecord(string tag);
		/// <summary>Returns null when the archive holds no vector (a null list was written).</summary>
		Index startVector(string tag);
		void endVector(string tag);
	}
}

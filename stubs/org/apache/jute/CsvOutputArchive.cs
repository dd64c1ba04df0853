// Stand-in for org.apache.jute.CsvOutputArchive: writes a record as one UTF-8 text line, fields
// separated by commas, strings as 'text with , } % and line breaks %-escaped, nested records
// as s{...}, vectors as v{...}; the outermost record (empty tag) ends with a newline.
namespace org.apache.jute
{
	public class CsvOutputArchive : OutputArchive
	{
		private readonly global::java.io.OutputStream stream;
		private bool first = true;

		public CsvOutputArchive(global::java.io.OutputStream stream)
		{
			this.stream = stream;
		}

		private void print(string s)
		{
			stream.write(global::System.Text.Encoding.UTF8.GetBytes(s));
		}

		private void printCommaUnlessFirst()
		{
			if (!first)
				print(",");
			first = false;
		}

		public virtual void writeInt(int i, string tag)
		{
			printCommaUnlessFirst();
			print(i.ToString(global::System.Globalization.CultureInfo.InvariantCulture));
		}

		public virtual void writeString(string s, string tag)
		{
			printCommaUnlessFirst();
			global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder("'");
			foreach (char c in s)
			{
				if (c == '\0' || c == '\n' || c == '\r' || c == ',' || c == '}' || c == '%')
					sb.Append('%').Append(((int) c).ToString("X2"));
				else
					sb.Append(c);
			}
			print(sb.ToString());
		}

		public virtual void writeRecord(Record r, string tag) { r.serialize(this, tag); }

		public virtual void startRecord(Record r, string tag)
		{
			if (string.IsNullOrEmpty(tag))
				return;
			printCommaUnlessFirst();
			print("s{");
			first = true;
		}

		public virtual void endRecord(Record r, string tag)
		{
			print(string.IsNullOrEmpty(tag) ? "\n" : "}");
			first = string.IsNullOrEmpty(tag);
		}

		public virtual void startVector(global::java.util.List v, string tag)
		{
			printCommaUnlessFirst();
			print("v{");
			first = true;
		}

		public virtual void endVector(global::java.util.List v, string tag)
		{
			print("}");
			first = false;
		}
	}
}

/*
 * Carries one path string as a jute record and reads and writes it through archives. Requests
 * compare, test equal and hash by that path alone. write and readFields wrap a stream in a binary
 * archive and pass it to serialize and deserialize, while ToString renders the same field through
 * a CSV archive.
 */
using System;
namespace org.apache.zookeeper.proto
{
	
	public class GetACLRequest : org.apache.jute.Record
	{
		public virtual void  setPath(System.String m_)
		{
			path = m_;
		}
		/// <summary>
		/// Writes path under the given tag; deserialize must read fields in this same order for a
		/// round trip to succeed.
		/// </summary>
		virtual public void  serialize(org.apache.jute.OutputArchive a_, System.String tag)
		{
			a_.startRecord(this, tag);
			a_.writeString(path, "path");
			a_.endRecord(this, tag);
		}
		virtual public void  deserialize(org.apache.jute.InputArchive a_, System.String tag)
		{
			a_.startRecord(tag);
			path = a_.readString("path");
			a_.endRecord(tag);
		}
		public GetACLRequest()
		{
		}
		public GetACLRequest(System.String path)
		{
			this.path = path;
		}
		public virtual System.String getPath()
		{
			return path;
		}
		/// <summary>
		/// Writes the path into an in-memory CSV archive and decodes the bytes as UTF-8; on any
		/// exception it logs to standard error and returns the literal ERROR.
		/// </summary>
		public override System.String ToString()
		{
			try
			{
				java.io.ByteArrayOutputStream s = new java.io.ByteArrayOutputStream();
				org.apache.jute.CsvOutputArchive a_ = new org.apache.jute.CsvOutputArchive(s);
				a_.startRecord(this, "");
				a_.writeString(path, "path");
				a_.endRecord(this, "");
                byte[] b = s.toByteArray();
                return System.Text.UTF8Encoding.UTF8.GetString(b, 0, b.Length);
			}
			catch (System.Exception ex)
			{
				Console.Error.WriteLine(ex);
			}
			return "ERROR";
		}
		public virtual void  write(java.io.DataOutput output)
		{
			org.apache.jute.BinaryOutputArchive archive = new org.apache.jute.BinaryOutputArchive(output);
			serialize(archive, "");
		}
		public virtual void  readFields(java.io.DataInput input)
		{
			org.apache.jute.BinaryInputArchive archive = new org.apache.jute.BinaryInputArchive(input);
			deserialize(archive, "");
		}
		/// <summary>
		/// Ordinal comparison orders paths by character codes, not culture; an argument of another
		/// type throws rather than comparing.
		/// </summary>
		public virtual int compareTo(System.Object peer_)
		{
			if (!(peer_ is GetACLRequest))
			{
				throw new java.lang.ClassCastException("Comparing different types of records.");
			}
			GetACLRequest peer = (GetACLRequest) peer_;
			int ret = 0;
			ret = System.String.CompareOrdinal(path, peer.path);
			if (ret != 0)
				return ret;
			return ret;
		}
		public  override bool Equals(System.Object peer_)
		{
			if (!(peer_ is GetACLRequest))
			{
				return false;
			}
			if (peer_ == this)
			{
				return true;
			}
			GetACLRequest peer = (GetACLRequest) peer_;
			bool ret = false;
			ret = System.String.Equals(path, peer.path);
			if (!ret)
				return ret;
			return ret;
		}
		/// <summary>
		/// The path must be set before hashing.
		/// </summary>
		public override int GetHashCode()
		{
			// With a path hash of h the result is 37 * 17 + h, that is 629 + h.
			int result = 17;
			int ret;
			ret = path.GetHashCode();
			result = 37 * result + ret;
			return result;
		}
		public static System.String signature()
		{
			return "LGetACLRequest(s)";
		}
		System.String path;
	}
}

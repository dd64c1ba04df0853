/*
 * Holds a path, a list of ACL records and an integer version as a jute record, and moves them
 * through archives in that fixed order. serialize and deserialize define the wire order, and write
 * and readFields wrap them with binary archives. ToString repeats the serialize steps against a
 * CSV archive to produce text. Equality checks all three fields, while ordering uses only path and
 * version.
 */
using System;
namespace org.apache.zookeeper.proto
{
	
	public class SetACLRequest : org.apache.jute.Record
	{
		public virtual void  setPath(System.String m_)
		{
			path = m_;
		}
		public virtual void  setAcl(java.util.List m_)
		{
			acl = m_;
		}
		public virtual void  setVersion(int m_)
		{
			version = m_;
		}
		virtual public void  serialize(org.apache.jute.OutputArchive a_, System.String tag)
		{
			a_.startRecord(this, tag);
			a_.writeString(path, "path");
			// A null acl still opens and closes the vector, with no elements written between; each
			// element is cast to ACL and written as a nested record tagged e1.
			a_.startVector(acl, "acl");
			if (acl != null)
			{
				int len1 = acl.size();
				for (int vidx = 0; vidx < len1; vidx++)
				{
					org.apache.zookeeper.data.ACL _rec1 = (org.apache.zookeeper.data.ACL) acl.get(vidx);
					a_.writeRecord(_rec1, "e1");
				}
			}
			a_.endVector(acl, "acl");
			a_.writeInt(version, "version");
			a_.endRecord(this, tag);
		}
		virtual public void  deserialize(org.apache.jute.InputArchive a_, System.String tag)
		{
			a_.startRecord(tag);
			path = a_.readString("path");
			{
				org.apache.jute.Index vidx1;
				vidx1 = a_.startVector("acl");
				// When the archive yields no index, acl keeps its previous value; otherwise a
				// fresh list replaces it and ACL records are read until the index reports done.
				if (vidx1 != null)
				{
					acl = new java.util.ArrayList();
					for (; !vidx1.done(); vidx1.incr())
					{
						org.apache.zookeeper.data.ACL e1;
						e1 = new org.apache.zookeeper.data.ACL();
						a_.readRecord(e1, "e1");
						acl.add(e1);
					}
				}
			}
			a_.endVector("acl");
			// version is read only after the vector is closed, matching the write order in
			// serialize.
			version = a_.readInt("version");
			a_.endRecord(tag);
		}
		public SetACLRequest()
		{
		}
		public SetACLRequest(System.String path, java.util.List acl, int version)
		{
			this.path = path;
			this.acl = acl;
			this.version = version;
		}
		public virtual System.String getPath()
		{
			return path;
		}
		public virtual java.util.List getAcl()
		{
			return acl;
		}
		public virtual int getVersion()
		{
			return version;
		}
		/// <summary>
		/// Mirrors serialize field for field against an in-memory CSV archive and decodes the bytes
		/// as UTF-8; any exception is logged to standard error and yields the literal ERROR.
		/// </summary>
		public override System.String ToString()
		{
			try
			{
				java.io.ByteArrayOutputStream s = new java.io.ByteArrayOutputStream();
				org.apache.jute.CsvOutputArchive a_ = new org.apache.jute.CsvOutputArchive(s);
				a_.startRecord(this, "");
				a_.writeString(path, "path");
				a_.startVector(acl, "acl");
				if (acl != null)
				{
					int len1 = acl.size();
					for (int vidx = 0; vidx < len1; vidx++)
					{
						org.apache.zookeeper.data.ACL _rec1 = (org.apache.zookeeper.data.ACL) acl.get(vidx);
						a_.writeRecord(_rec1, "e1");
					}
				}
				a_.endVector(acl, "acl");
				a_.writeInt(version, "version");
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
		public virtual int compareTo(System.Object peer_)
		{
			if (!(peer_ is SetACLRequest))
			{
				throw new java.lang.ClassCastException("Comparing different types of records.");
			}
			SetACLRequest peer = (SetACLRequest) peer_;
			int ret = 0;
			ret = System.String.CompareOrdinal(path, peer.path);
			if (ret != 0)
				return ret;
			// Versions are compared numerically only when paths tie, e.g. 3 against 5 gives -1;
			// acl takes no part in the ordering.
			ret = (version == peer.version)?0:((version < peer.version)?- 1:1);
			if (ret != 0)
				return ret;
			return ret;
		}
		public  override bool Equals(System.Object peer_)
		{
			if (!(peer_ is SetACLRequest))
			{
				return false;
			}
			if (peer_ == this)
			{
				return true;
			}
			SetACLRequest peer = (SetACLRequest) peer_;
			bool ret = false;
			ret = System.String.Equals(path, peer.path);
			if (!ret)
				return ret;
			// List equality is left to the list's own Equals and is reached only after the paths
			// match.
			ret = acl.Equals(peer.acl);
			if (!ret)
				return ret;
			ret = (version == peer.version);
			if (!ret)
				return ret;
			return ret;
		}
		/// <summary>
		/// path and acl must be non-null.
		/// </summary>
		public override int GetHashCode()
		{
			int result = 17;
			int ret;
			ret = path.GetHashCode();
			result = 37 * result + ret;
			ret = acl.GetHashCode();
			result = 37 * result + ret;
			// version enters the hash directly, so with path hash p, acl hash a and version v the
			// result is 37*(37*(37*17+p)+a)+v.
			ret = version;
			result = 37 * result + ret;
			return result;
		}
		public static System.String signature()
		{
			return "LSetACLRequest(s[LACL(iLId(ss))]i)";
		}
		System.String path;
		private java.util.List acl;
		int version;
	}
}

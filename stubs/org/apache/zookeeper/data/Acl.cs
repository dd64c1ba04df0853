// Stand-in for the records org.apache.zookeeper.data.ACL (int perms, Id id) and Id (string
// scheme, string id): jute records with field-wise equality.
namespace org.apache.zookeeper.data
{
	public class ACL : global::org.apache.jute.Record
	{
		private int perms;
		private Id id;

		public ACL() { }

		public ACL(int perms, Id id)
		{
			this.perms = perms;
			this.id = id;
		}

		public virtual void serialize(global::org.apache.jute.OutputArchive a, string tag)
		{
			a.startRecord(this, tag);
			a.writeInt(perms, "perms");
			a.writeRecord(id, "id");
			a.endRecord(this, tag);
		}

		public virtual void deserialize(global::org.apache.jute.InputArchive a, string tag)
		{
			a.startRecord(tag);
			perms = a.readInt("perms");
			id = new Id();
			a.readRecord(id, "id");
			a.endRecord(tag);
		}

		public override bool Equals(object o)
		{
			ACL peer = o as ACL;
			return peer != null && perms == peer.perms && Equals(id, peer.id);
		}

		public override int GetHashCode()
		{
			return 37 * (37 * 17 + perms) + (id == null ? 0 : id.GetHashCode());
		}
	}

	public class Id : global::org.apache.jute.Record
	{
		private string scheme;
		private string id;

		public Id() { }

		public Id(string scheme, string id)
		{
			this.scheme = scheme;
			this.id = id;
		}

		public virtual void serialize(global::org.apache.jute.OutputArchive a, string tag)
		{
			a.startRecord(this, tag);
			a.writeString(scheme, "scheme");
			a.writeString(id, "id");
			a.endRecord(this, tag);
		}

		public virtual void deserialize(global::org.apache.jute.InputArchive a, string tag)
		{
			a.startRecord(tag);
			scheme = a.readString("scheme");
			id = a.readString("id");
			a.endRecord(tag);
		}

		public override bool Equals(object o)
		{
			Id peer = o as Id;
			return peer != null && scheme == peer.scheme && id == peer.id;
		}

		public override int GetHashCode()
		{
			// This uses the .NET string hash, which, unlike Java's String.hashCode used by
			// ZooKeeper, is no fixed formula and can differ between runs.
			return 37 * (37 * 17 + (scheme == null ? 0 : scheme.GetHashCode())) + (id == null ? 0 : id.GetHashCode());
		}
	}
}

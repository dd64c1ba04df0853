/*
 * Round-trips ZooKeeper ACL requests through binary streams and checks equality, hash codes,
 * ordering and CSV text. Write and Read wrap DataOutputStream and DataInputStream, so a request is
 * serialized to bytes and rebuilt in a new instance. The tests also cover a null ACL list, the
 * fields that take part in equality versus ordering, and comparisons across record types.
 */
using Xunit;
using org.apache.zookeeper.data;
using org.apache.zookeeper.proto;

namespace Tests
{
	public class ZooKeeperProtoTests
	{
		/// <summary>
		/// Builds a java.util.List because the request constructor takes a Java list, not a C#
		/// array.
		/// </summary>
		private static java.util.List Acls(params ACL[] acls)
		{
			java.util.List list = new java.util.ArrayList();
			foreach (ACL a in acls)
				list.add(a);
			return list;
		}

		private static byte[] Write(SetACLRequest r)
		{
			java.io.ByteArrayOutputStream bytes = new java.io.ByteArrayOutputStream();
			r.write(new java.io.DataOutputStream(bytes));
			return bytes.toByteArray();
		}

		private static SetACLRequest Read(byte[] b)
		{
			// readFields fills the default-constructed instance in place, so the result depends
			// entirely on the bytes given.
			SetACLRequest r = new SetACLRequest();
			r.readFields(new java.io.DataInputStream(new java.io.ByteArrayInputStream(b)));
			return r;
		}

		[Fact]
		public void SetAclRequestWrittenAndReadBackIsEqualAndPrintsCsv()
		{
			SetACLRequest sent = new SetACLRequest("/app", Acls(new ACL(31, new Id("world", "anyone")), new ACL(1, new Id("ip", "x,y"))), 7);
			SetACLRequest back = Read(Write(sent));
			// Equality, hash code and compareTo are checked together, since a round-tripped copy
			// must agree on all three.
			Assert.Equal(sent, back);
			Assert.Equal(sent.GetHashCode(), back.GetHashCode());
			Assert.Equal(0, sent.compareTo(back));
			// Strings carry a leading quote, lists print as v{...} and records as s{...}. The
			// comma inside "x,y" is escaped as %2C, so it cannot split the fields.
			Assert.Equal("'/app,v{s{31,s{'world,'anyone}},s{1,s{'ip,'x%2Cy}}},7\n", back.ToString());
			Assert.Equal("LSetACLRequest(s[LACL(iLId(ss))]i)", SetACLRequest.signature());
		}

		[Fact]
		public void GetAclRequestWrittenAndReadBackIsEqualAndPrintsCsv()
		{
			java.io.ByteArrayOutputStream bytes = new java.io.ByteArrayOutputStream();
			new GetACLRequest("/a/b").write(new java.io.DataOutputStream(bytes));
			GetACLRequest back = new GetACLRequest();
			back.readFields(new java.io.DataInputStream(new java.io.ByteArrayInputStream(bytes.toByteArray())));
			Assert.Equal(new GetACLRequest("/a/b"), back);
			Assert.Equal(new GetACLRequest("/a/b").GetHashCode(), back.GetHashCode());
			Assert.Equal("'/a/b\n", back.ToString());
			Assert.Equal("LGetACLRequest(s)", GetACLRequest.signature());
		}

		[Fact]
		public void NullAclListWritesMarkersAndReadsBackAsNull()
		{
			// A null list survives the round trip as null rather than becoming an empty list.
			SetACLRequest back = Read(Write(new SetACLRequest("/n", null, 2)));
			Assert.Null(back.getAcl());
			Assert.Equal("/n", back.getPath());
			Assert.Equal(2, back.getVersion());
			// Null and empty lists print the same, as v{}, so the text alone cannot tell them
			// apart.
			Assert.Equal("'/n,v{},2\n", back.ToString());
		}

		[Fact]
		public void AclListTakesPartInEqualityButNotInOrder()
		{
			SetACLRequest a = new SetACLRequest("/p", Acls(new ACL(1, new Id("world", "anyone"))), 1);
			SetACLRequest b = new SetACLRequest("/p", Acls(new ACL(2, new Id("world", "anyone"))), 1);
			Assert.NotEqual(a, b);
			// The requests differ only in ACL permissions, 1 versus 2. They are unequal, yet
			// compareTo returns 0, so the ACL list is skipped in ordering.
			Assert.Equal(0, a.compareTo(b));
			// Traced: the paths match and the ACL list is ignored, so the versions decide, and 1
			// against 2 gives -1.
			Assert.Equal(-1, a.compareTo(new SetACLRequest("/p", null, 2)));
			Assert.True(new GetACLRequest("/a").compareTo(new GetACLRequest("/b")) < 0);
		}

		[Fact]
		public void CompareToAnotherRecordTypeThrowsAndEqualsIsFalse()
		{
			SetACLRequest set = new SetACLRequest("/p", null, 1);
			GetACLRequest get = new GetACLRequest("/p");
			// compareTo casts its argument to its own record type, so mixing the two request types
			// fails in both directions, while Equals simply returns false.
			Assert.Throws<java.lang.ClassCastException>(() => set.compareTo(get));
			Assert.Throws<java.lang.ClassCastException>(() => get.compareTo(set));
			Assert.False(set.Equals(get));
			Assert.False(get.Equals(set));
		}
	}
}

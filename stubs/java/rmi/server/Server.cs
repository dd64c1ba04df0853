// Stand-in for java.rmi.server: remote objects and stubs holding a RemoteRef, the RemoteRef
// interface with both call forms, Operation and RemoteCall.
namespace java.rmi.server
{
	[global::System.Serializable]
	public abstract class RemoteObject : global::java.lang.Object, global::java.rmi.Remote
	{
		/// <summary>
		/// Left out when serialized, so a deserialized stub has no ref, while Java's RemoteObject
		/// writes its ref into its serialized form.
		/// </summary>
		[global::System.NonSerialized]
		protected RemoteRef @ref;

		protected RemoteObject() { }
		protected RemoteObject(RemoteRef newref) { @ref = newref; }
		protected RemoteObject(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
	}

	[global::System.Serializable]
	public abstract class RemoteStub : RemoteObject
	{
		protected RemoteStub() { }
		protected RemoteStub(RemoteRef newref) : base(newref) { }
		protected RemoteStub(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
	}

	public interface RemoteRef
	{
		object invoke(global::java.rmi.Remote obj, global::java.lang.reflect.Method method, object[] @params, long opnum);
		RemoteCall newCall(RemoteObject obj, Operation[] op, int opnum, long hash);
		void invoke(RemoteCall call);
		void done(RemoteCall call);
	}

	public interface RemoteCall
	{
		global::java.io.ObjectOutput getOutputStream();
		global::java.io.ObjectInput getInputStream();
	}

	public class Operation
	{
		private readonly string operation;

		public Operation(string op) { operation = op; }
		public string getOperation() { return operation; }
	}
}

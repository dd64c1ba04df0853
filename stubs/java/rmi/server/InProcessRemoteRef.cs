// Stand-in for the remote-object runtime (the host): a RemoteRef that carries each call, in either
// form, in-process to the exported object and hands back its result, or rethrows what it threw as the
// runtime does on the calling side.
using System.Collections.Generic;

namespace java.rmi.server
{
	public sealed class InProcessRemoteRef : RemoteRef
	{
		private readonly global::java.rmi.Remote exported;

		public InProcessRemoteRef(global::java.rmi.Remote exported)
		{
			this.exported = exported;
		}

		public object invoke(global::java.rmi.Remote obj, global::java.lang.reflect.Method method, object[] @params, long opnum)
		{
			try
			{
				return method.invoke(exported, @params);
			}
			catch (global::java.lang.reflect.InvocationTargetException e)
			{
				global::System.Runtime.ExceptionServices.ExceptionDispatchInfo.Throw(e.getTargetException());
				return null;
			}
		}

		public RemoteCall newCall(RemoteObject obj, Operation[] op, int opnum, long hash)
		{
			return new Call(op[opnum].getOperation());
		}

		// Finds the operation's method ("type name(paramType,...)") on the exported object and runs it
		// with the arguments written to the call.
		public void invoke(RemoteCall call)
		{
			Call c = (Call) call;
			int open = c.operation.IndexOf('(');
			int start = c.operation.LastIndexOf(' ', open) + 1;
			string[] names = c.operation.Substring(open + 1, c.operation.Length - open - 2).Split(',', global::System.StringSplitOptions.RemoveEmptyEntries | global::System.StringSplitOptions.TrimEntries);
			global::java.lang.Class[] types = new global::java.lang.Class[names.Length];
			for (int i = 0; i < names.Length; i++)
				types[i] = global::java.lang.Class.forName(names[i]);
			global::java.lang.reflect.Method method = global::ikvm.runtime.Util.getClassFromObject(exported).getMethod(c.operation.Substring(start, open - start), types, null);
			c.result = invoke(null, method, c.arguments.ToArray(), 0);
		}

		public void done(RemoteCall call)
		{
			// nothing held open in-process
		}

		private sealed class Call : RemoteCall, global::java.io.ObjectOutput, global::java.io.ObjectInput
		{
			internal readonly string operation;
			internal readonly List<object> arguments = new List<object>();
			internal object result;

			internal Call(string operation) { this.operation = operation; }

			public global::java.io.ObjectOutput getOutputStream() { return this; }
			public global::java.io.ObjectInput getInputStream() { return this; }
			public void writeObject(object obj) { arguments.Add(obj); }
			public object readObject() { return result; }
		}
	}
}

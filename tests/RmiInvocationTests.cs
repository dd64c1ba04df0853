/*
 * Drives calls through an RMI stub and checks what comes back on the calling side. Each test
 * builds a stub over a Handler, which acts as the exported side. The Handler either runs a
 * RemoteInvocation against a fresh Greeter or throws the exception it was given. The tests check
 * three things: results pass back, a target method's own failure arrives wrapped in
 * InvocationTargetException, and exceptions thrown by the handler itself pass unchanged or get
 * wrapped depending on their kind.
 */
using java.lang;
using java.lang.reflect;
using java.rmi;
using java.rmi.server;
using org.springframework.remoting.rmi;
using org.springframework.remoting.support;
using Xunit;

namespace Tests
{
	public class RmiInvocationTests
	{
		public class Greeter
		{
			public string greet(string name, long times) { return "hello " + name + " x" + times; }
			public string fail() { throw new IllegalStateException("broken"); }
		}

		// The exported side: runs each invocation on its target, or throws what it is given.
		public class Handler : RmiInvocationHandler
		{
			/// <summary>
			/// When left null the handler performs the invocation; when set, every call throws this
			/// instance instead, so tests can compare it by reference.
			/// </summary>
			public System.Exception toThrow;
			public string getTargetInterfaceName() { return "Tests.Greeter"; }
			public object invoke(RemoteInvocation invocation)
			{
				if (toThrow != null)
					throw toThrow;
				return invocation.invoke(new Greeter());
			}
		}

		/// <summary>
		/// The stub's remote reference hands each call to the given handler, so a test controls the
		/// exported side by configuring that handler.
		/// </summary>
		private static RmiInvocationWrapper_Stub Stub(Handler exported)
		{
			return new RmiInvocationWrapper_Stub(new InProcessRemoteRef(exported));
		}

		[Fact]
		public void StubCarriesCallsToExportedHandler()
		{
			RmiInvocationWrapper_Stub stub = Stub(new Handler());
			Assert.Equal("Tests.Greeter", stub.getTargetInterfaceName());
			// The types must match greet(string, long) exactly for the reflective lookup;
			// Long.TYPE is the primitive long, which the boxed 2L argument is unwrapped into.
			Class[] types = { ikvm.@internal.ClassLiteral<string>.Value, Long.TYPE };
			// Traced: "hello " + "Ann" + " x" + 2 gives "hello Ann x2".
			Assert.Equal("hello Ann x2", stub.invoke(new RemoteInvocation("greet", types, new object[] { "Ann", 2L })));
		}

		[Fact]
		public void RemoteMethodFailureArrivesAsInvocationTargetException()
		{
			// fail takes no parameters, so an empty type array and null arguments select it; its
			// IllegalStateException surfaces wrapped rather than as itself.
			InvocationTargetException x = Assert.Throws<InvocationTargetException>(() => Stub(new Handler()).invoke(new RemoteInvocation("fail", new Class[0], null)));
			Assert.Equal("broken", ((IllegalStateException) x.getTargetException()).getMessage());
		}

		// Runtime, remote and declared exceptions pass as they are; an undeclared checked one is wrapped.
		[Theory]
		[InlineData("runtime", false)]
		[InlineData("remote", false)]
		[InlineData("declared", false)]
		[InlineData("checked", true)]
		public void ExportedSideExceptionsKeepOrWrapByDeclaration(string kind, bool wrapped)
		{
			System.Exception thrown = kind == "runtime" ? new IllegalStateException("r")
				: kind == "remote" ? new RemoteException("down")
				: kind == "declared" ? new NoSuchMethodException("m")
				: new Exception("checked");
			// Record.Exception captures whatever escapes the stub so both the wrapped and
			// unwrapped outcomes can be checked against the same instance.
			System.Exception arrived = Record.Exception(() => Stub(new Handler { toThrow = thrown }).invoke(new RemoteInvocation("fail", new Class[0], null)));
			if (wrapped)
			{
				Assert.IsType<UnexpectedException>(arrived);
				// The wrapper keeps the original as its inner exception, so Same confirms nothing
				// was copied or replaced.
				Assert.Same(thrown, arrived.InnerException);
			}
			else
				Assert.Same(thrown, arrived);
		}
	}
}

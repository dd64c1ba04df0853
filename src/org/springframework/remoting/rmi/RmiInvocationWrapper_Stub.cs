/*
 * Client-side RMI stub that forwards the two methods of RmiInvocationHandler to a remote object
 * through the RemoteRef held by its RemoteStub base. The static constructor decides once per type
 * whether that RemoteRef supports the four-argument invoke(Remote, Method, Object[], long). If it
 * does, each call passes a cached reflective Method straight to it. Otherwise each call falls back
 * to the operation-table protocol: newCall, write the arguments, invoke(call), read the result and
 * release the call with done. Runtime and declared exceptions pass through unchanged, and any
 * other checked exception is wrapped in UnexpectedException.
 */
namespace org.springframework.remoting.rmi
{
[global::System.Serializable]
[global::IKVM.Attributes.SourceFileAttribute(null)]
#pragma warning disable 1591
[global::IKVM.Attributes.ImplementsAttribute(new string[] { "org.springframework.remoting.rmi.RmiInvocationHandler" })]
public sealed class RmiInvocationWrapper_Stub : global::java.rmi.server.RemoteStub, global::java.rmi.Remote, global::org.springframework.remoting.rmi.RmiInvocationHandler
#pragma warning restore 1591
{
	
	// Resolves a class by name with this stub's caller ID. A missing class becomes
	// NoClassDefFoundError, which the static constructor does not catch, so type initialization
	// fails instead of silently choosing a path.
	internal static global::java.lang.Class GetClass(string className)
	{
		try
		{
			return global::java.lang.Class.forName(className, GetCallerID());
		}
		catch (global::java.lang.ClassNotFoundException x)
		{
			throw new global::java.lang.NoClassDefFoundError(x.getMessage());
		}
	}
	
	static RmiInvocationWrapper_Stub()
	{
		// Array positions matter: index 0 and index 1 are the operation numbers passed to newCall
		// by getTargetInterfaceName and invoke.
		operations = new global::java.rmi.server.Operation[] {new global::java.rmi.server.Operation("java.lang.String getTargetInterfaceName()"), new global::java.rmi.server.Operation("java.lang.Object invoke(org.springframework.remoting.support.RemoteInvocation)")};
		try
		{
			global::java.lang.Class cls = classRemoteRef != null?classRemoteRef:(classRemoteRef = GetClass("java.rmi.server.RemoteRef"));
			global::java.lang.Class[] _params = new global::java.lang.Class[4];
			_params[0] = (classRemote != null?classRemote:(classRemote = GetClass("java.rmi.Remote")));
			_params[1] = (classMethod != null?classMethod:(classMethod = GetClass("java.lang.reflect.Method")));
			// This is the JVM binary name of Object[], the third parameter type of the newer
			// invoke.
			_params[2] = (classObjectArray != null?classObjectArray:(classObjectArray = GetClass("[Ljava.lang.Object;")));
			_params[3] = global::java.lang.Long.TYPE;
			// The returned Method is discarded; the lookup only probes whether RemoteRef has this
			// overload and throws NoSuchMethodException if it does not.
			cls.getMethod("invoke", _params, GetCallerID());
			// The flag is set before the two remaining lookups, so if either of them throws, the
			// catch below resets it and the stub uses the older path.
			useNewInvoke = true;
			global::java.lang.Class cls0 = classRmiInvocationHandler != null?classRmiInvocationHandler:(classRmiInvocationHandler = GetClass("org.springframework.remoting.rmi.RmiInvocationHandler"));
			methodGetTargetInterfaceName = cls0.getMethod("getTargetInterfaceName", new global::java.lang.Class[]{}, GetCallerID());
			global::java.lang.Class cls1 = classRmiInvocationHandler != null?classRmiInvocationHandler:(classRmiInvocationHandler = GetClass("org.springframework.remoting.rmi.RmiInvocationHandler"));
			global::java.lang.Class[] _params0 = new global::java.lang.Class[1];
			_params0[0] = (classRemoteInvocation != null?classRemoteInvocation:(classRemoteInvocation = GetClass("org.springframework.remoting.support.RemoteInvocation")));
			methodInvoke = cls1.getMethod("invoke", _params0, GetCallerID());
		}
		catch (global::java.lang.NoSuchMethodException)
		{
			useNewInvoke = false;
		}
	}
/// <summary>Constructs a default <code>RmiInvocationWrapper_Stub</code>.</summary>
	public RmiInvocationWrapper_Stub() : base()
	{
	}
/// <summary>Constructs a <code>RmiInvocationWrapper_Stub</code> with a specified remote ref.</summary>
	public RmiInvocationWrapper_Stub(global::java.rmi.server.RemoteRef rr) : base(rr)
	{
	}
/// <summary>
/// <para>Returns the name of the target interface, as required by {@link RmiInvocationHandler}.</para>
/// </summary>
	[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.rmi.RemoteException" })]
	public string getTargetInterfaceName()
	{
		try
		{
			if (useNewInvoke)
			{
				// The target method takes no arguments, so null is passed as the argument array.
				return (string)@ref.invoke(this, methodGetTargetInterfaceName, null, -4991276975729517968L);
			}
			// Operation 0 selects operations[0]; interfaceHash identifies the interface to the
			// older call protocol.
			global::java.rmi.server.RemoteCall call = @ref.newCall(this, operations, 0, interfaceHash);
			@ref.invoke(call);
			string result;
			try
			{
				global::java.io.ObjectInput @in = call.getInputStream();
				result = (string)@in.readObject();
			}
			catch (global::java.io.IOException e)
			{
				throw new global::java.rmi.UnmarshalException("error unmarshalling return", e);
			}
			catch (global::java.lang.ClassNotFoundException e)
			{
				throw new global::java.rmi.UnmarshalException("error unmarshalling return", e);
			}
			finally
			{
				// Runs whether reading the result succeeds or fails, so the call is released
				// before the method returns or throws.
				@ref.done(call);
			}
			return result;
		}
		catch (global::java.lang.RuntimeException)
		{
			throw;
		}
		catch (global::java.rmi.RemoteException)
		{
			throw;
		}
		catch (global::java.lang.Exception e)
		{
			throw new global::java.rmi.UnexpectedException("undeclared checked exception", e);
		}
	}
/// <summary>
/// <para>Invokes a method (described by the passed RemoteInvocation object) on the exported object.</para>
/// </summary>
	[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.lang.IllegalAccessException", "java.lang.NoSuchMethodException", "java.lang.reflect.InvocationTargetException", "java.rmi.RemoteException" })]
	public object invoke(global::org.springframework.remoting.support.RemoteInvocation ri)
	{
		try
		{
			if (useNewInvoke)
			{
				// The single RemoteInvocation is the only argument, wrapped in a one-element array
				// as the reflective invoke expects.
				return @ref.invoke(this, methodInvoke, new object[]{ri}, -5752512342587169831L);
			}
			global::java.rmi.server.RemoteCall call = @ref.newCall(this, operations, 1, interfaceHash);
			try
			{
				// Arguments are written before the call runs; a write failure is reported as
				// MarshalException and stops before the remote side is contacted.
				global::java.io.ObjectOutput @out = call.getOutputStream();
				@out.writeObject(ri);
			}
			catch (global::java.io.IOException e)
			{
				throw new global::java.rmi.MarshalException("error marshalling arguments", e);
			}
			@ref.invoke(call);
			object result;
			try
			{
				global::java.io.ObjectInput @in = call.getInputStream();
				result = @in.readObject();
			}
			catch (global::java.io.IOException e)
			{
				throw new global::java.rmi.UnmarshalException("error unmarshalling return", e);
			}
			catch (global::java.lang.ClassNotFoundException e)
			{
				throw new global::java.rmi.UnmarshalException("error unmarshalling return", e);
			}
			finally
			{
				@ref.done(call);
			}
			return result;
		}
		catch (global::java.lang.RuntimeException)
		{
			throw;
		}
		catch (global::java.rmi.RemoteException)
		{
			throw;
		}
		catch (global::java.lang.IllegalAccessException)
		{
			throw;
		}
		catch (global::java.lang.NoSuchMethodException)
		{
			throw;
		}
		catch (global::java.lang.reflect.InvocationTargetException)
		{
			throw;
		}
		catch (global::java.lang.Exception e)
		{
			throw new global::java.rmi.UnexpectedException("undeclared checked exception", e);
		}
	}
	
	// Creates the shared CallerIdImpl when the field is still null and returns the same instance
	// on later calls.
	private static global::ikvm.@internal.CallerID GetCallerID()
	{
		if (callerID == null)
		{
			callerID = new CallerIdImpl();
		}
		return callerID;
	}
	
	private static global::java.lang.reflect.Method methodGetTargetInterfaceName;
	private static global::java.lang.reflect.Method methodInvoke;
	internal static global::java.lang.Class classObjectArray;
	internal static global::java.lang.Class classMethod;
	internal static global::java.lang.Class classRemote;
	internal static global::java.lang.Class classRemoteRef;
	internal static global::java.lang.Class classRmiInvocationHandler;
	internal static global::java.lang.Class classRemoteInvocation;
#pragma warning disable 1591
[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
#pragma warning restore 1591
	private static global::java.rmi.server.Operation[] operations;
	// Stays false until the static constructor finds every member the reflective path needs.
	private static bool useNewInvoke;
	private const long interfaceHash = -1074998159679386406L;
	private const long serialVersionUID = 2L;
	private static global::ikvm.@internal.CallerID callerID;

#pragma warning disable 1591
	// Serialization constructor that hands the serialized state to the base class and adds nothing
	// of its own.
	[global::IKVM.Attributes.HideFromJavaAttribute]
	protected RmiInvocationWrapper_Stub(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
#pragma warning restore 1591
	{
	}

	// Has no members; its instance serves only as the CallerID value passed to forName and
	// getMethod.
	private sealed class CallerIdImpl : global::ikvm.@internal.CallerID
	{
		internal CallerIdImpl()
		{
		}
	}

}
} // namespace org.springframework.remoting.rmi

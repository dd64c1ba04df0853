namespace org.springframework.remoting.rmi
{
#pragma warning disable 1591
[global::IKVM.Attributes.ImplementsAttribute(new string[] { "java.rmi.Remote" })]
public interface RmiInvocationHandler : global::java.rmi.Remote
#pragma warning restore 1591
{
/// <summary>
/// <para>Returns the name of the target interface of the exported object.</para>
/// </summary>
	[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.rmi.RemoteException" })]
	string getTargetInterfaceName();
/// <summary>
/// <para>Invokes a method (described by the passed RemoteInvocation object) on the exported object.</para>
/// </summary>
	[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.rmi.RemoteException", "java.lang.NoSuchMethodException", "java.lang.IllegalAccessException", "java.lang.reflect.InvocationTargetException" })]
	object invoke(global::org.springframework.remoting.support.RemoteInvocation invocation);
}
} // namespace org.springframework.remoting.rmi

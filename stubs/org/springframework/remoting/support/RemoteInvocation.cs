// Stand-in for org.springframework.remoting.support.RemoteInvocation: a method name, its parameter
// types and arguments, run on a target object by reflection.
namespace org.springframework.remoting.support
{
	[global::System.Serializable]
	public class RemoteInvocation : global::java.lang.Object
	{
		private readonly string methodName;
		private readonly global::java.lang.Class[] parameterTypes;
		private readonly object[] arguments;

		public RemoteInvocation(string methodName, global::java.lang.Class[] parameterTypes, object[] arguments)
		{
			this.methodName = methodName;
			this.parameterTypes = parameterTypes;
			this.arguments = arguments;
		}

		public virtual object invoke(object targetObject)
		{
			global::java.lang.reflect.Method method = global::ikvm.runtime.Util.getClassFromObject(targetObject).getMethod(methodName, parameterTypes, null);
			return method.invoke(targetObject, arguments);
		}
	}
}

/*
 * Declares hooks that take a class plus a reflected type and return a replacement type or class,
 * hooks that take and return object arrays for incoming and outgoing parameters, and a
 * modification-tracking switch.
 */
using IKVM.Attributes;

namespace org.lordanor.dosgi.invocation
{
	public interface IInvocationController
	{
		[Signature("(Ljava/lang/Class<*>;Ljava/lang/reflect/Type;)Ljava/lang/reflect/Type;")]
		global::java.lang.reflect.Type convertType(global::java.lang.Class clazz, global::java.lang.reflect.Type type);

		[Signature("(Ljava/lang/Class<*>;Ljava/lang/reflect/Type;)Ljava/lang/Class<*>;")]
		global::java.lang.Class convertClass(global::java.lang.Class clazz, global::java.lang.reflect.Type type);

		object[] handleIn(object[] @params);

		void handleUpdate(object param);

		object[] handleOut(object[] @params, global::java.lang.Class[] methodTypes, global::java.lang.reflect.Type[] genericParameterTypes);

		void setTrackModifications(bool track);
	}
}

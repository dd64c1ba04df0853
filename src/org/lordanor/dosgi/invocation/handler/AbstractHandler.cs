/*
 * Base class for one link of a chain that converts values between objects and URI strings. Each
 * public handle method asks whether this handler accepts the value and otherwise forwards it to
 * the next handler. handleIn and handleUpdate decide by the runtime class, while handleType,
 * handleClass and handleOut decide by the declared class plus generic type. A handler with no next
 * link throws HandlingException. Subclasses supply the handled class, the element type and the
 * conversions themselves, while the tracking flag and a lazily created session are static and
 * shared by all handlers.
 */
using ikvm.@internal;
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;

namespace org.lordanor.dosgi.invocation.handler
{
	public abstract class AbstractHandler : global::java.lang.Object
	{
		/// <summary>
		/// Obtained once when the class is initialized and shared by every subclass instance.
		/// </summary>
		protected internal static global::org.lordanor.core.lib.IRepositoryHelper repositoryHelper = global::org.lordanor.core.lib.LordaNorCoreLib.getRepositoryHelper();

		/// <summary>
		/// Link followed when this handler declines; null marks the end of the chain.
		/// </summary>
		private global::org.lordanor.dosgi.invocation.handler.AbstractHandler nextHandler;

		/// <summary>
		/// Created on the first getSession call, then shared by all handlers in the process.
		/// </summary>
		private static global::org.lordanor.dosgi.repository.descriptor.Session session;

		private static bool trackModifications;

		[Signature("(Ljava/lang/Class<*>;Ljava/lang/reflect/Type;)Ljava/lang/Class<*>;")]
		protected internal abstract global::java.lang.Class convertClass(global::java.lang.Class c, global::java.lang.reflect.Type t);

		protected internal abstract object checkInObject(object obj);

		public abstract bool isObjectModified(object obj);

		protected internal abstract void updateObject(object obj);

		protected internal abstract object checkOutObject(string[] strarr, global::java.lang.Class c);

		[Signature("()Ljava/lang/Class<*>;")]
		public abstract global::java.lang.Class getHandledClass();

		[Signature("()Ljava/lang/Class<*>;")]
		public abstract global::java.lang.Class getHandledType();

		[Signature("(Ljava/lang/Class<*>;Ljava/lang/reflect/Type;)Ljava/lang/reflect/Type;"), LineNumberTable(new byte[]
		{
			10,
			232,
			67
		}), MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"org.lordanor.dosgi.invocation.handler.HandlingException"
		})]
		public global::java.lang.reflect.Type handleType(global::java.lang.Class clazz, global::java.lang.reflect.Type type)
		{
			// Both tests must pass. The declared class must be assignable to getHandledClass, and
			// the generic type must name an element that getHandledType accepts. clazz must not be
			// null, because isAssignableFrom rejects null.
			if (this.isClassHandled(clazz) && this.isTypeHandled(type))
			{
				return this.convertType(clazz, type);
			}
			return this.getNextHandler().handleType(clazz, type);
		}

		[Signature("(Ljava/lang/Class<*>;Ljava/lang/reflect/Type;)Ljava/lang/Class<*>;"), LineNumberTable(new byte[]
		{
			1,
			232,
			67
		}), MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"org.lordanor.dosgi.invocation.handler.HandlingException"
		})]
		public global::java.lang.Class handleClass(global::java.lang.Class clazz, global::java.lang.reflect.Type type)
		{
			if (this.isClassHandled(clazz) && this.isTypeHandled(type))
			{
				return this.convertClass(clazz, type);
			}
			return this.getNextHandler().handleClass(clazz, type);
		}

		[LineNumberTable(new byte[]
		{
			159,
			173,
			108,
			234,
			55
		}), MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"org.lordanor.dosgi.invocation.handler.HandlingException"
		})]
		public object handleIn(object param)
		{
			// Dispatch is by runtime class. null is never handled, so it falls through the whole
			// chain to HandlingException.
			if (this.isObjectHandled(param))
			{
				return this.checkInObject(param);
			}
			return this.getNextHandler().handleIn(param);
		}

		[LineNumberTable(new byte[]
		{
			159,
			182,
			108,
			108,
			172,
			172
		}), MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"org.lordanor.dosgi.invocation.handler.HandlingException"
		})]
		public void handleUpdate(object param)
		{
			// A handler that accepts the value ends the chain even when nothing changed: an
			// unmodified value is neither updated nor passed on.
			if (!this.isObjectHandled(param))
			{
				this.getNextHandler().handleUpdate(param);
				return;
			}
			if (this.isObjectModified(param))
			{
				this.updateObject(param);
			}
		}

		[LineNumberTable(new byte[]
		{
			19,
			232,
			67
		}), MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"org.lordanor.dosgi.invocation.handler.HandlingException"
		})]
		public object handleOut(string[] uris, global::java.lang.Class methodType, global::java.lang.reflect.Type type)
		{
			// Chooses by the declared parameter class and generic type, since the incoming values
			// are only strings.
			if (this.isClassHandled(methodType) && this.isTypeHandled(type))
			{
				return this.checkOutObject(uris, methodType);
			}
			return this.getNextHandler().handleOut(uris, methodType, type);
		}

		public static void setTrackModifications(bool trackModifications)
		{
			global::org.lordanor.dosgi.invocation.handler.AbstractHandler.trackModifications = trackModifications;
		}

		[LineNumberTable(new byte[]
		{
			28,
			102,
			162
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual bool isObjectHandled(object obj)
		{
			// getClassFromObject gives the Java class of the runtime object. A null argument
			// returns false without calling isClassHandled.
			return obj != null && this.isClassHandled(global::ikvm.runtime.Util.getClassFromObject(obj));
		}

		[LineNumberTable(new byte[]
		{
			89,
			107,
			167
		}), MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"org.lordanor.dosgi.invocation.handler.HandlingException"
		})]
		private global::org.lordanor.dosgi.invocation.handler.AbstractHandler getNextHandler()
		{
			// Signals the end of the chain; InvocationController catches this exception to leave
			// values unchanged.
			if (this.nextHandler != null)
			{
				return this.nextHandler;
			}
			throw new global::org.lordanor.dosgi.invocation.handler.HandlingException("No handler in charge.");
		}

		[LineNumberTable(new byte[]
		{
			36,
			123
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal bool isClassHandled(global::java.lang.Class clz)
		{
			global::java.lang.Class handledClass = this.getHandledClass();
			// Tests assignability, not equality, so a subclass of the handled class also matches.
			// For array classes, an array of a Resource subtype matches Resource[].
			return handledClass.isAssignableFrom(clz);
		}

		[LineNumberTable(new byte[]
		{
			42,
			106,
			162,
			126,
			104,
			230,
			59,
			230,
			61,
			110,
			102,
			106,
			172,
			234,
			46,
			104,
			106,
			104,
			176
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal bool isTypeHandled(global::java.lang.reflect.Type type)
		{
			// No generic information counts as a match, which leaves the decision to the class
			// test alone.
			if (type == null)
			{
				return true;
			}
			global::java.lang.Class handledType = this.getHandledType();
			// A parameterized type matches only with exactly one concrete class argument
			// assignable to the handled type. For example, List<Resource> matches Resource, while
			// Map<K,V>, List<?> and List<T> do not.
			if (type is global::java.lang.reflect.ParameterizedType)
			{
				global::java.lang.reflect.Type[] actualTypeArguments = ((global::java.lang.reflect.ParameterizedType)type).getActualTypeArguments();
				if (actualTypeArguments.Length == 1)
				{
					global::java.lang.reflect.Type typeArgument = actualTypeArguments[0];
					global::java.lang.Class argumentClass;
					if ((argumentClass = (typeArgument as global::java.lang.Class)) != null)
					{
						return handledType.isAssignableFrom(argumentClass);
					}
				}
				return false;
			}
			// For a generic array, the component must be a plain class; a component that is itself
			// generic or a type variable falls through to false.
			if (type is global::java.lang.reflect.GenericArrayType)
			{
				global::java.lang.reflect.Type genericComponentType = ((global::java.lang.reflect.GenericArrayType)type).getGenericComponentType();
				global::java.lang.Class componentClass;
				if ((componentClass = (genericComponentType as global::java.lang.Class)) != null)
				{
					return handledType.isAssignableFrom(componentClass);
				}
			}
			else
			{
				global::java.lang.Class typeClass;
				if ((typeClass = (type as global::java.lang.Class)) != null)
				{
					// A plain array class is judged by its element class, so Resource[] matches a
					// handler whose handled type is Resource. Other classes are compared directly.
					if (typeClass.isArray())
					{
						global::java.lang.Class componentType = typeClass.getComponentType();
						return handledType.isAssignableFrom(componentType);
					}
					return handledType.isAssignableFrom(typeClass);
				}
			}
			return false;
		}

		[Signature("(Ljava/lang/Class<*>;Ljava/lang/reflect/Type;)Ljava/lang/Class<*>;")]
		protected internal global::java.lang.Class convertType(global::java.lang.Class clazz, global::java.lang.reflect.Type type)
		{
			// A Class is also a Type, so the class conversion serves as the type conversion.
			return this.convertClass(clazz, type);
		}

		[LineNumberTable(new byte[]
		{
			111,
			167,
			123,
			109,
			159,
			104
		}), MethodImpl(MethodImplOptions.NoInlining)]
		private global::org.lordanor.dosgi.repository.descriptor.Session createSession()
		{
			// Builds a session with a freshly generated UUID as its id, plus username and password
			// properties.
			global::org.lordanor.dosgi.repository.descriptor.Session result = new global::org.lordanor.dosgi.repository.descriptor.Session();
			result.setId(global::org.eclipse.emf.ecore.util.EcoreUtil.generateUUID());
			global::org.lordanor.dosgi.repository.descriptor.Property usernameProperty = new global::org.lordanor.dosgi.repository.descriptor.Property();
			usernameProperty.setKey("username");
			usernameProperty.setValue("Admin");
			global::org.lordanor.dosgi.repository.descriptor.Property passwordProperty = new global::org.lordanor.dosgi.repository.descriptor.Property();
			passwordProperty.setKey("password");
			passwordProperty.setValue("<password>");
			result.getProperties().@add(usernameProperty);
			result.getProperties().@add(passwordProperty);
			return result;
		}

		[LineNumberTable(new byte[]
		{
			159,
			167,
			104,
			105
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public AbstractHandler(global::org.lordanor.dosgi.invocation.handler.AbstractHandler nextHandler) : base()
		{
			this.nextHandler = nextHandler;
		}

		[LineNumberTable(new byte[]
		{
			150,
			100,
			140,
			109,
			110,
			100,
			110,
			102
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual global::org.lordanor.dosgi.repository.descriptor.Session getSession()
		{
			// Created once on first request and reused by every later call from any handler.
			if (global::org.lordanor.dosgi.invocation.handler.AbstractHandler.session == null)
			{
				global::org.lordanor.dosgi.invocation.handler.AbstractHandler.session = this.createSession();
			}
			return global::org.lordanor.dosgi.invocation.handler.AbstractHandler.session;
		}

		public static bool isTrackingModifications()
		{
			return global::org.lordanor.dosgi.invocation.handler.AbstractHandler.trackModifications;
		}
	}
}

/*
 * Handles a single EMF resource by wrapping it in a one-element array, delegating to a standalone
 * ResourceArrayHandler and taking the first element of the result. It accepts a declared Resource
 * class whose generic type is Resource itself, and replaces that declared class with String.
 * Update reuses check-in and runs only when the resource reports itself modified.
 */
using ikvm.@internal;
using ikvm.runtime;
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;

namespace org.lordanor.dosgi.invocation.handler
{
	public class ResourceHandler : global::org.lordanor.dosgi.invocation.handler.AbstractHandler
	{
		[LineNumberTable(new byte[]
		{
			159,
			153,
			103
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public ResourceHandler(global::org.lordanor.dosgi.invocation.handler.AbstractHandler nextHandler) : base(nextHandler)
		{
		}

		[LineNumberTable(new byte[]
		{
			13,
			107,
			174
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override bool isObjectModified(object obj)
		{
			// Non-resources and unmodified resources give false, which makes handleUpdate skip
			// updateObject.
			return obj is global::org.eclipse.emf.ecore.resource.Resource && ((global::org.eclipse.emf.ecore.resource.Resource)obj).isModified();
		}

		[LineNumberTable(new byte[]
		{
			159,
			158,
			135,
			109,
			113,
			142
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override object checkInObject(object param)
		{
			// The array handler has no next link. Its check-in result is cast to string[] and the
			// URI at index 0 is returned, e.g. one resource yields {uri}, then uri.
			global::org.lordanor.dosgi.invocation.handler.ResourceArrayHandler resourceArrayHandler = new global::org.lordanor.dosgi.invocation.handler.ResourceArrayHandler(null);
			global::org.eclipse.emf.ecore.resource.Resource[] resources = new global::org.eclipse.emf.ecore.resource.Resource[]
			{
				(global::org.eclipse.emf.ecore.resource.Resource)param
			};
			return ((string[])resourceArrayHandler.checkInObject(resources))[0];
		}

		[LineNumberTable(new byte[]
		{
			159,
			170,
			135,
			111,
			111,
			170
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override object checkOutObject(string[] uris, global::java.lang.Class methodType)
		{
			global::org.lordanor.dosgi.invocation.handler.ResourceArrayHandler resourceArrayHandler = new global::org.lordanor.dosgi.invocation.handler.ResourceArrayHandler(null);
			object obj = resourceArrayHandler.checkOutObject(uris, methodType);
			// Any result other than a Resource array raises RuntimeException. Otherwise only the
			// first resource is returned, even when several URIs were given.
			if (obj is global::org.eclipse.emf.ecore.resource.Resource[])
			{
				return ((global::org.eclipse.emf.ecore.resource.Resource[])obj)[0];
			}
			throw new global::java.lang.RuntimeException("Unexpected result of " + ClassLiteral<global::org.lordanor.dosgi.invocation.handler.ResourceArrayHandler>.Value);
		}

		[LineNumberTable(new byte[]
		{
			159,
			185,
			108
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void updateObject(object param)
		{
			// Update reuses check-in and discards the returned URI.
			this.checkInObject(param);
		}

		[Signature("(Ljava/lang/Class<*>;Ljava/lang/reflect/Type;)Ljava/lang/Class<*>;"), LineNumberTable(new byte[]
		{
			159,
			190,
			127,
			46
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override global::java.lang.Class convertClass(global::java.lang.Class clazz, global::java.lang.reflect.Type type)
		{
			global::java.lang.System.@out.println("++Replacing " + clazz.getName() + " with String (" + this.getClass().getName() + ")");
			// Declared Resource parameters are exposed as String.
			return ClassLiteral<string>.Value;
		}

		[Signature("()Ljava/lang/Class<*>;")]
		public override global::java.lang.Class getHandledClass()
		{
			return ClassLiteral<global::org.eclipse.emf.ecore.resource.Resource>.Value;
		}

		[Signature("()Ljava/lang/Class<*>;")]
		public override global::java.lang.Class getHandledType()
		{
			return ClassLiteral<global::org.eclipse.emf.ecore.resource.Resource>.Value;
		}
	}
}

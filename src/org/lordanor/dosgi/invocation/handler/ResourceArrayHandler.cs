/*
 * Handles arrays of EMF resources by copying them into a list and delegating check-in, check-out
 * and update to a standalone ResourceCollectionHandler. It accepts a declared Resource[] class
 * whose generic type names Resource elements. It replaces that declared class with String[]. Every
 * array it accepts counts as modified, so updates always run.
 */
using ikvm.@internal;
using ikvm.runtime;
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;

namespace org.lordanor.dosgi.invocation.handler
{
	public class ResourceArrayHandler : global::org.lordanor.dosgi.invocation.handler.AbstractHandler
	{
		[LineNumberTable(new byte[]
		{
			159,
			155,
			103
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public ResourceArrayHandler(global::org.lordanor.dosgi.invocation.handler.AbstractHandler nextHandler) : base(nextHandler)
		{
		}

		[LineNumberTable(new byte[]
		{
			159,
			159,
			253,
			35,
			70,
			118,
			235,
			22,
			104
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override object checkInObject(object param)
		{
			// This is only reached after isObjectHandled confirmed a Resource[], so the cast
			// holds. The list keeps the array's element order.
			global::org.eclipse.emf.ecore.resource.Resource[] resources = (global::org.eclipse.emf.ecore.resource.Resource[])param;
			global::java.lang.System.@out.println("++Do check in of " + resources.Length + " resources (" + this.getClass().getName() + ")");
			global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
			for (int i = 0; i < resources.Length; i++)
			{
				global::org.eclipse.emf.ecore.resource.Resource o = resources[i];
				arrayList.@add(o);
			}
			// Created with null as its next link, so this helper cannot pass the list further
			// along any chain. Its result is returned as is, and ResourceHandler casts it to a
			// string array.
			global::org.lordanor.dosgi.invocation.handler.ResourceCollectionHandler resourceCollectionHandler = new global::org.lordanor.dosgi.invocation.handler.ResourceCollectionHandler(null);
			return resourceCollectionHandler.checkInObject(arrayList);
		}

		[LineNumberTable(new byte[]
		{
			159,
			176,
			135,
			120
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override object checkOutObject(string[] uris, global::java.lang.Class methodType)
		{
			global::org.lordanor.dosgi.invocation.handler.ResourceCollectionHandler resourceCollectionHandler = new global::org.lordanor.dosgi.invocation.handler.ResourceCollectionHandler(null);
			// The target array is sized to the collection, so toArray fills and returns it, e.g. a
			// collection of two resources gives a Resource[2].
			global::java.util.Collection collection = (global::java.util.Collection)resourceCollectionHandler.checkOutObject(uris, methodType);
			global::org.eclipse.emf.ecore.resource.Resource[] resources = new global::org.eclipse.emf.ecore.resource.Resource[collection.size()];
			return collection.toArray(resources);
		}

		[LineNumberTable(new byte[]
		{
			159,
			185,
			253,
			35,
			70,
			118,
			235,
			42
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void updateObject(object param)
		{
			// Same copy into a list as checkInObject, without the log line, then handed to the
			// collection handler's update.
			global::org.eclipse.emf.ecore.resource.Resource[] resources = (global::org.eclipse.emf.ecore.resource.Resource[])param;
			global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
			for (int i = 0; i < resources.Length; i++)
			{
				global::org.eclipse.emf.ecore.resource.Resource o = resources[i];
				arrayList.@add(o);
			}
			global::org.lordanor.dosgi.invocation.handler.ResourceCollectionHandler resourceCollectionHandler = new global::org.lordanor.dosgi.invocation.handler.ResourceCollectionHandler(null);
			resourceCollectionHandler.updateObject(arrayList);
		}

		[Signature("(Ljava/lang/Class<*>;Ljava/lang/reflect/Type;)Ljava/lang/Class<*>;"), LineNumberTable(new byte[]
		{
			159,
			191,
			127,
			46
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override global::java.lang.Class convertClass(global::java.lang.Class clazz, global::java.lang.reflect.Type type)
		{
			// Declared Resource[] parameters are exposed as String[].
			global::java.lang.System.@out.println("++Replacing " + clazz.getName() + " with String array (" + this.getClass().getName() + ")");
			return ClassLiteral<string[]>.Value;
		}

		[Signature("()Ljava/lang/Class<*>;")]
		public override global::java.lang.Class getHandledClass()
		{
			return ClassLiteral<global::org.eclipse.emf.ecore.resource.Resource[]>.Value;
		}

		[Signature("()Ljava/lang/Class<*>;")]
		public override global::java.lang.Class getHandledType()
		{
			return ClassLiteral<global::org.eclipse.emf.ecore.resource.Resource>.Value;
		}

		/// <summary>
		/// Always true, so handleUpdate runs updateObject for every Resource array it accepts.
		/// </summary>
		public override bool isObjectModified(object obj)
		{
			return true;
		}
	}
}

/*
 * Lets a Collection made up only of EObjects travel as a String[] of URIs, using
 * EObjectArrayHandler for the conversion. isObjectHandled accepts only non-empty collections whose
 * elements are all EObjects, and convertClass replaces a parameterized collection type with
 * String[] when one of its type arguments is an EObject class. Check-in and update copy the
 * collection into an EObject[] in iteration order and hand it over. Check-out turns the returned
 * array into a new ArrayList, so the objects come back as a List in URI order.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

#pragma warning disable 109


namespace org.lordanor.dosgi.invocation.handler
{
	/// <summary>
	/// Handles collections whose every element is an EObject, turning them into URI string arrays
	/// by way of EObjectArrayHandler.
	/// </summary>
	public class EObjectCollectionHandler : org.lordanor.dosgi.invocation.handler.AbstractHandler
	{
/// <summary>
/// The next handler goes to the base class; this handler does its conversion through an array
/// handler built without one.
/// </summary>
[LineNumberTable(new byte[]{159, 156, 103})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public EObjectCollectionHandler(org.lordanor.dosgi.invocation.handler.AbstractHandler nextHandler) : base(nextHandler)
		{
		}
		
		[LineNumberTable(new byte[]{159, 162, 135, 103, 151})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override object checkInObject(object param)
		{
			// isObjectHandled has already checked that every element is an EObject; a non-EObject
			// element would make toArray fail.
			global::java.util.Collection eObjectCollection = (global::java.util.Collection) param;
			org.lordanor.dosgi.invocation.handler.EObjectArrayHandler eObjectArrayHandler = new org.lordanor.dosgi.invocation.handler.EObjectArrayHandler(null);
			// A typed EObject[] target keeps the array handler's cast valid; the collection's
			// iteration order sets the URI order.
			org.eclipse.emf.ecore.EObject[] eObjects = (org.eclipse.emf.ecore.EObject[]) eObjectCollection.toArray(new org.eclipse.emf.ecore.EObject[eObjectCollection.size()]);
			return eObjectArrayHandler.checkInObject(eObjects);
		}
		
		[LineNumberTable(new byte[]{159, 173, 134, 135, 147, 120, 41, 200})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override object checkOutObject(string[] uris, global::java.lang.Class methodType)
		{
			global::java.util.List result = new global::java.util.ArrayList();
			org.lordanor.dosgi.invocation.handler.EObjectArrayHandler eObjectArrayHandler = new org.lordanor.dosgi.invocation.handler.EObjectArrayHandler(null);
			// A null method type makes the array handler build a plain EObject[], whatever
			// collection type the parameter declares.
			org.eclipse.emf.ecore.EObject[] eObjects = (org.eclipse.emf.ecore.EObject[]) eObjectArrayHandler.checkOutObject(uris, null);
			int count = eObjects.Length;
			for (int index = 0; index < count; ++index)
			{
				org.eclipse.emf.ecore.EObject eObject = eObjects[index];
				// The result is always an ArrayList, so a parameter declared as another collection
				// type still receives a List.
				result.add(eObject);
			}
			return result;
		}
		
		[LineNumberTable(new byte[]{159, 188, 135, 103, 103})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void updateObject(object param)
		{
			// Delegates to the array handler, which checks in only the elements whose resources
			// report changes.
			global::java.util.Collection eObjectCollection = (global::java.util.Collection) param;
			org.lordanor.dosgi.invocation.handler.EObjectArrayHandler eObjectArrayHandler = new org.lordanor.dosgi.invocation.handler.EObjectArrayHandler(null);
			org.eclipse.emf.ecore.EObject[] eObjects = (org.eclipse.emf.ecore.EObject[]) eObjectCollection.toArray(new org.eclipse.emf.ecore.EObject[eObjectCollection.size()]);
			eObjectArrayHandler.updateObject(eObjects);
		}
		
		[Signature("(Ljava/lang/Class<*>;Ljava/lang/reflect/Type;)Ljava/lang/Class<*>;")]
		[LineNumberTable(new byte[]{4, 107, 103, 120, 108, 105, 113, 159, 46, 230, 58, 233, 75})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override global::java.lang.Class convertClass(global::java.lang.Class clazz, global::java.lang.reflect.Type type)
		{
			// A raw Collection has no type arguments and is left unchanged, as is a wildcard or
			// type variable argument, because only Class arguments are tested.
			if (type is global::java.lang.reflect.ParameterizedType)
			{
				global::java.lang.reflect.ParameterizedType pType = (global::java.lang.reflect.ParameterizedType) type;
				global::java.lang.reflect.Type[] typeArguments = pType.getActualTypeArguments();
				int count = typeArguments.Length;
				for (int index = 0; index < count; ++index)
				{
					global::java.lang.reflect.Type paramType = typeArguments[index];
					if (paramType is global::java.lang.Class)
					{
						global::java.lang.Class paramClass = (global::java.lang.Class) paramType;
						// Any Class argument that is EObject or a subtype is enough: List<Foo>
						// with Foo extending EObject becomes String[], while List<String> keeps
						// its class.
						if (ikvm.@internal.ClassLiteral<org.eclipse.emf.ecore.EObject>.Value.isAssignableFrom(paramClass))
						{
							global::java.lang.System.@out.println((new global::java.lang.StringBuilder()).append("++Replacing ").append(clazz.getName()).append(" with String array (").append(this.getClass().getName()).append(")").toString());
							return ikvm.@internal.ClassLiteral<string[]>.Value;
						}
					}
				}
			}
			return clazz;
		}
		
		[Signature("()Ljava/lang/Class<*>;")]
		public override global::java.lang.Class getHandledClass()
		{
			return ikvm.@internal.ClassLiteral<java.util.Collection>.Value;
		}
		
		[LineNumberTable(new byte[]{28, 136, 102, 162, 135, 135, 107, 162, 107, 135, 107, 130, 130})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override bool isObjectHandled(object obj)
		{
			// The base test runs first, so only a Collection reaches the cast.
			if (!base.isObjectHandled(obj))
			{
				return false;
			}
			global::java.util.Collection collection = (global::java.util.Collection) obj;
			global::java.util.Iterator it = collection.iterator();
			// An empty collection is not handled, since nothing shows it holds EObjects.
			if (collection.isEmpty())
			{
				return false;
			}
			while (it.hasNext())
			{
				object next = it.next();
				// A null element also fails this test, so one null or non-EObject element makes
				// the whole collection unhandled.
				if (!(next is org.eclipse.emf.ecore.EObject))
				{
					return false;
				}
			}
			return true;
		}
		
		[Signature("()Ljava/lang/Class<*>;")]
		public override global::java.lang.Class getHandledType()
		{
			return ikvm.@internal.ClassLiteral<org.eclipse.emf.ecore.EObject>.Value;
		}
		
		/// <summary>
		/// Always true; the per-element filtering happens in the array handler's updateObject.
		/// </summary>
		public override bool isObjectModified(object obj)
		{
			return true;
		}
	}
}

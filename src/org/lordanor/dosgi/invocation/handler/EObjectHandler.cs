/*
 * Sends a single EObject as one URI string by wrapping it in a one-element array and calling
 * EObjectArrayHandler, then taking out the first element on each side. isObjectModified reports
 * true only for an EObject whose resource exists and is modified; EObjectArrayHandler also uses
 * this test to pick which elements to check in again.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

#pragma warning disable 109


namespace org.lordanor.dosgi.invocation.handler
{
	/// <summary>
	/// Stands in for a single EObject by wrapping it in a one-element array and delegating to
	/// EObjectArrayHandler, so one URI string travels in place of the object.
	/// </summary>
	public class EObjectHandler : org.lordanor.dosgi.invocation.handler.AbstractHandler
	{
[LineNumberTable(new byte[]{159, 152, 103})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public EObjectHandler(org.lordanor.dosgi.invocation.handler.AbstractHandler nextHandler) : base(nextHandler)
		{
		}
		
		/// <summary>
		/// A loose object, with no resource, or any non-EObject gives false rather than failing.
		/// </summary>
		[LineNumberTable(new byte[]{13, 107, 179})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool isObjectModified(object obj)
		{
			return obj is org.eclipse.emf.ecore.EObject && ((org.eclipse.emf.ecore.EObject) obj).eResource() != null && ((org.eclipse.emf.ecore.EObject) obj).eResource().isModified();
		}
		
		[LineNumberTable(new byte[]{159, 162, 135, 103, 137, 146})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override object checkInObject(object param)
		{
			org.lordanor.dosgi.invocation.handler.EObjectArrayHandler eObjectArrayHandler = new org.lordanor.dosgi.invocation.handler.EObjectArrayHandler(null);
			// A loose object makes the array handler throw here, before its resource is checked
			// in.
			string[] uris = (string[]) eObjectArrayHandler.checkInObject(new org.eclipse.emf.ecore.EObject[]{(org.eclipse.emf.ecore.EObject) param});
			return uris[0];
		}
		
		[Signature("(Ljava/lang/Class<*>;Ljava/lang/reflect/Type;)Ljava/lang/Class<*>;")]
		[LineNumberTable(new byte[]{159, 156, 127, 46})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override global::java.lang.Class convertClass(global::java.lang.Class clazz, global::java.lang.reflect.Type type)
		{
			// The parameter type becomes String, matching the single URI returned by
			// checkInObject.
			global::java.lang.System.@out.println((new global::java.lang.StringBuilder()).append("++Replacing ").append(clazz.getName()).append(" with String (").append(this.getClass().getName()).append(")").toString());
			return ikvm.@internal.ClassLiteral<java.lang.String>.Value;
		}
		
		[LineNumberTable(new byte[]{159, 174, 135, 137, 107, 140, 164})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override object checkOutObject(string[] uris, global::java.lang.Class methodType)
		{
			org.lordanor.dosgi.invocation.handler.EObjectArrayHandler eObjectArrayHandler = new org.lordanor.dosgi.invocation.handler.EObjectArrayHandler(null);
			// The method type goes through unchanged, so a Foo class makes the array handler build
			// a Foo[] whose first element is returned.
			object result = eObjectArrayHandler.checkOutObject(uris, methodType);
			if (result is org.eclipse.emf.ecore.EObject[])
			{
				org.eclipse.emf.ecore.EObject[] eObjects = (org.eclipse.emf.ecore.EObject[]) result;
				// At least one URI is needed; any further URIs are still checked out, but only the
				// first object is returned.
				return eObjects[0];
			}
			else
			{
				string message = (new global::java.lang.StringBuilder()).append("Unexpected result of ").append(ikvm.@internal.ClassLiteral<org.lordanor.dosgi.invocation.handler.EObjectArrayHandler>.Value).toString();
				throw new global::java.lang.RuntimeException(message);
			}
		}
		[LineNumberTable(new byte[]{159, 190, 104})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void updateObject(object param)
		{
			// Checks in unconditionally and discards the returned URI.
			this.checkInObject(param);
		}
		
		[Signature("()Ljava/lang/Class<*>;")]
		public override global::java.lang.Class getHandledClass()
		{
			return ikvm.@internal.ClassLiteral<org.eclipse.emf.ecore.EObject>.Value;
		}
		
		[Signature("()Ljava/lang/Class<*>;")]
		public override global::java.lang.Class getHandledType()
		{
			return ikvm.@internal.ClassLiteral<org.eclipse.emf.ecore.EObject>.Value;
		}
	}
}

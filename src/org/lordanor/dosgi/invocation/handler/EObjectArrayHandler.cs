/*
 * Turns EObject arrays into arrays of URI strings and back, for a chain of parameter handlers.
 * checkInObject collects the distinct resources behind the elements, passes them in one call to
 * repositoryHelper.checkInModel, and returns one URI per element. checkOutObject parses each URI,
 * checks out its resource through repositoryHelper.checkOutModel into one shared ResourceSet, and
 * resolves the fragment to an object. updateObject checks in again only the elements whose
 * resource reports a modification. convertClass and the handled-class getters declare that
 * EObject[] is carried as String[]. EObjectHandler and EObjectCollectionHandler build this class
 * with a null next handler and delegate to it.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

#pragma warning disable 109


namespace org.lordanor.dosgi.invocation.handler
{
	/// <summary>
	/// Replaces an EObject array with an array of URI strings, one per element and in the same
	/// order, and checks in every distinct resource behind them.
	/// </summary>
	public class EObjectArrayHandler : org.lordanor.dosgi.invocation.handler.AbstractHandler
	{
/// <summary>
/// The next handler goes to the base class; the other handlers here pass null when they only reuse
/// the conversion methods.
/// </summary>
[LineNumberTable(new byte[]{159, 161, 103})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public EObjectArrayHandler(org.lordanor.dosgi.invocation.handler.AbstractHandler nextHandler) : base(nextHandler)
		{
		}
		
		/// <summary>
		/// Takes the whole array in one pass, so all its resources go into a single check-in call,
		/// and returns the URI array as the replacement value.
		/// </summary>
		[LineNumberTable(new byte[]{159, 166, 140, 104, 134, 106, 133, 137, 103, 191, 7, 109, 169, 239, 51, 230, 80, 191, 42, 191, 31, 5, 98, 173, 159, 42})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override object checkInObject(object param)
		{
			// The cast throws unless param is really an EObject array; the collection and
			// single-object handlers build an EObject[] before calling in.
			org.eclipse.emf.ecore.EObject[] eObjects = (org.eclipse.emf.ecore.EObject[]) param;
			string[] uris = new string[eObjects.Length];
			global::java.util.List resources = new global::java.util.ArrayList();
			for (int i = 0; i < eObjects.Length; ++i)
			{
				org.eclipse.emf.ecore.EObject eObject = eObjects[i];
				org.eclipse.emf.ecore.resource.Resource resource = eObject.eResource();
				// An object outside any resource has no URI to travel as, so it fails here, before
				// anything is checked in.
				if (resource == null)
				{
					string looseMessage = (new global::java.lang.StringBuilder()).append("Loose EObject: ").append(eObject).toString();
					throw new global::java.lang.RuntimeException(looseMessage);
				}
				// The list keeps first-seen order and holds each resource once, so three objects
				// spread over two resources give two resources here and three URIs.
				if (!resources.contains(resource))
				{
					resources.add(resource);
				}
				// The URI holds the resource URI, then '#' and a fragment locating the object
				// inside it; checkOutObject splits on that '#'.
				uris[i] = org.eclipse.emf.ecore.util.EcoreUtil.getURI(eObject).toString();
			}
			global::java.lang.System.@out.println((new global::java.lang.StringBuilder()).append("++Do check in of ").append(eObjects.Length).append(" elements (").append(this.getClass().getName()).append(")").toString());
			try
			{
				// An empty array still makes this call, with an empty list, and returns an empty
				// string array.
				org.lordanor.dosgi.invocation.handler.AbstractHandler.repositoryHelper.checkInModel(getSession(), resources, global::java.util.Collections.EMPTY_MAP, "Implicit service model check-in");
			}
			catch (global::java.lang.Exception e)
			{
				// Any checked exception from the repository is wrapped, so the caller sees one
				// unchecked failure and no "Done" line is printed.
				throw new global::java.lang.RuntimeException(e);
			}
			global::java.lang.System.@out.println((new global::java.lang.StringBuilder()).append("++Done check in of ").append(eObjects.Length).append(" elements (").append(this.getClass().getName()).append(")").toString());
			return uris;
		}
		
		/// <summary>
		/// Each URI is checked out on its own, even when several share a resource part, and the
		/// objects come back in URI order.
		/// </summary>
		[LineNumberTable(new byte[]{12, 102, 130, 107, 98, 135, 102, 194, 115, 133, 168, 135, 108, 102, 154, 137, 105, 139, 191, 42, 191, 27, 5, 98, 173, 103, 191, 17, 118, 232, 69, 144, 159, 59, 230, 33, 235, 98})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override object checkOutObject(string[] uris, global::java.lang.Class methodType)
		{
			global::java.lang.Class elementType;
			org.eclipse.emf.ecore.EObject[] result;
			// With a method type, the array is created with its component type, so a declared
			// Foo[] yields a Foo[] assignable to that parameter; without one a plain EObject[] is
			// built.
			if (methodType != null)
			{
				elementType = methodType;
				if (methodType is global::java.lang.Class)
				{
					global::java.lang.Class clazz = (global::java.lang.Class) methodType;
					global::java.lang.Class componentType = clazz.getComponentType();
					if (componentType != null)
					{
						elementType = componentType;
					}
				}
				// The element type has to be EObject or a subtype, or the cast of the new array
				// fails; a non-array Foo class gives a Foo[] of the URI count.
				result = (org.eclipse.emf.ecore.EObject[]) global::java.lang.reflect.Array.newInstance(elementType, uris.Length);
			}
			else
			{
				result = new org.eclipse.emf.ecore.EObject[uris.Length];
			}
			// One resource set serves the whole call, so the checked-out resources stay together
			// in it.
			org.eclipse.emf.ecore.resource.ResourceSet resourceSet = new org.eclipse.emf.ecore.resource.impl.ResourceSetImpl();
			for (int i = 0; i < uris.Length; ++i)
			{
				string uri = uris[i];
				// Text before the first '#' names the resource: "m/a.xmi#//X" gives "m/a.xmi",
				// while the full URI's fragment "//X" picks the object.
				string resourcePart = global::java.lang.String.instancehelper_split(uri, "#")[0];
				org.eclipse.emf.common.util.URI eObjectUri = org.eclipse.emf.common.util.URI.createURI(uri);
				org.eclipse.emf.common.util.URI resourceUri = org.eclipse.emf.common.util.URI.createURI(resourcePart);
				// createResource gives null when the resource set has no factory for that URI, and
				// that case is reported before any check-out.
				org.eclipse.emf.ecore.resource.Resource resource = resourceSet.createResource(resourceUri);
				if (resource == null)
				{
					string message = (new global::java.lang.StringBuilder()).append("Resource for URI ").append(resourceUri).append(" does not exist").toString();
					throw new global::java.lang.RuntimeException(message);
				}
				global::java.lang.System.@out.println((new global::java.lang.StringBuilder()).append("++Do check out of eobject: ").append(resourceUri).append(" (").append(this.getClass().getName()).append(")").toString());
				try
				{
					org.lordanor.dosgi.invocation.handler.AbstractHandler.repositoryHelper.checkOutModel(getSession(), resource, global::java.util.Collections.EMPTY_MAP);
				}
				catch (global::java.lang.Exception e)
				{
					throw new global::java.lang.RuntimeException(e);
				}
				// Switching tracking on lets isModified report later edits, which
				// EObjectHandler.isObjectModified reads when updateObject chooses what to check in
				// again.
				if (org.lordanor.dosgi.invocation.handler.AbstractHandler.isTrackingModifications() && !resource.isTrackingModification())
				{
					resource.setTrackingModification(true);
				}
				// A URI without '#' has no fragment; the fragment is looked up only after the
				// check-out has filled the resource.
				org.eclipse.emf.ecore.EObject eObject = resource.getEObject(eObjectUri.fragment());
				global::java.lang.System.@out.println((new global::java.lang.StringBuilder()).append("++Done check out of eobject: ").append(uri).append(" -> ").append(eObject).append(" (").append(this.getClass().getName()).append(")").toString());
				result[i] = eObject;
			}
			return result;
		}
		
		/// <summary>
		/// Re-checks in just the changed elements: with three elements and one in a modified
		/// resource, one element is checked in; with none changed, nothing happens. The URIs from
		/// that check-in are discarded.
		/// </summary>
		[LineNumberTable(new byte[]{71, 140, 134, 135, 120, 109, 9, 232, 70, 107, 152})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void updateObject(object param)
		{
			org.eclipse.emf.ecore.EObject[] eObjects = (org.eclipse.emf.ecore.EObject[]) param;
			global::java.util.ArrayList changedList = new global::java.util.ArrayList();
			// The EObjectHandler is created only for its isObjectModified test, which is true for
			// an EObject whose resource exists and is modified.
			org.lordanor.dosgi.invocation.handler.EObjectHandler eObjectHandler = new org.lordanor.dosgi.invocation.handler.EObjectHandler(null);
			for (int index = 0; index < eObjects.Length; ++index)
			{
				org.eclipse.emf.ecore.EObject eObject = eObjects[index];
				if (eObjectHandler.isObjectModified(eObject))
				{
					changedList.add(eObject);
				}
			}
			if (!changedList.isEmpty())
			{
				// The target array is typed EObject[] so the cast at the top of checkInObject
				// holds.
				this.checkInObject(changedList.toArray(new org.eclipse.emf.ecore.EObject[changedList.size()]));
			}
		}
		
		/// <summary>
		/// Returns String[] for every input, since checkInObject always yields one.
		/// </summary>
		[Signature("(Ljava/lang/Class<*>;Ljava/lang/reflect/Type;)Ljava/lang/Class<*>;")]
		[LineNumberTable(new byte[]{90, 127, 46})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override global::java.lang.Class convertClass(global::java.lang.Class clazz, global::java.lang.reflect.Type type)
		{
			global::java.lang.System.@out.println((new global::java.lang.StringBuilder()).append("++Replacing ").append(clazz.getName()).append(" with String array (").append(this.getClass().getName()).append(")").toString());
			return ikvm.@internal.ClassLiteral<string[]>.Value;
		}
		
		/// <summary>
		/// The array class is what base matching uses, while getHandledType gives the element type
		/// EObject.
		/// </summary>
		[Signature("()Ljava/lang/Class<*>;")]
		public override global::java.lang.Class getHandledClass()
		{
			return ikvm.@internal.ClassLiteral<org.eclipse.emf.ecore.EObject[]>.Value;
		}
		
		[Signature("()Ljava/lang/Class<*>;")]
		public override global::java.lang.Class getHandledType()
		{
			return ikvm.@internal.ClassLiteral<org.eclipse.emf.ecore.EObject>.Value;
		}
		
		/// <summary>
		/// Always true, so an array is never skipped as unmodified here; per-element filtering
		/// happens in updateObject.
		/// </summary>
		public override bool isObjectModified(object obj)
		{
			return true;
		}
	}
}

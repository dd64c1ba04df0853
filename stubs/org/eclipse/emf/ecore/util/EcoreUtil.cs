// Stand-in for org.eclipse.emf.ecore.util.EcoreUtil (object URIs, unique ids) and its content
// tree iterator.
namespace org.eclipse.emf.ecore.util
{
	using org.eclipse.emf.common.util;

	public static class EcoreUtil
	{
		/// <summary>The resource URI and '#' and the object's fragment; a proxy's own URI.</summary>
		public static URI getURI(EObject eObject)
		{
			if (eObject.eIsProxy())
				return ((global::org.eclipse.emf.ecore.impl.DynamicEObjectImpl) eObject).eProxyURI();
			global::org.eclipse.emf.ecore.resource.Resource resource = eObject.eResource();
			if (resource == null)
				return URI.createURI("#" + ((global::org.eclipse.emf.ecore.impl.DynamicEObjectImpl) eObject).pathFragment());
			return resource.getURI().appendFragment(resource.getURIFragment(eObject));
		}

		/// <summary>A new unique id: '_' and 22 URL-safe base64 characters.</summary>
		public static string generateUUID()
		{
			string s = global::System.Convert.ToBase64String(global::System.Guid.NewGuid().ToByteArray());
			return "_" + s.TrimEnd('=').Replace('+', '-').Replace('/', '_');
		}
	}

	/// <summary>Walks a list of objects and all their contents, depth first.</summary>
	internal sealed class ContentTreeIterator : TreeIterator
	{
		private readonly global::System.Collections.Generic.Stack<global::java.util.Iterator> stack = new global::System.Collections.Generic.Stack<global::java.util.Iterator>();
		private EObject pending;

		internal ContentTreeIterator(global::java.util.List roots)
		{
			stack.Push(roots.iterator());
		}

		public bool hasNext()
		{
			if (pending != null)
			{
				stack.Push(pending.eContents().iterator());
				pending = null;
			}
			while (stack.Count > 0 && !stack.Peek().hasNext())
				stack.Pop();
			return stack.Count > 0;
		}

		public object next()
		{
			if (!hasNext())
				throw new global::java.util.NoSuchElementException();
			pending = (EObject) stack.Peek().next();
			return pending;
		}

		public void remove()
		{
			throw new global::java.lang.UnsupportedOperationException();
		}
	}
}

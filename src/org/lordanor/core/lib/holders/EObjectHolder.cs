/*
 * Wraps one EMF EObject in a public, mutable field so callers can pass it by reference and swap
 * it; the no-argument constructor leaves it null.
 */
using System;
using System.Runtime.CompilerServices;

namespace org.lordanor.core.lib.holders
{
	public class EObjectHolder : java.lang.Object
	{
		public org.eclipse.emf.ecore.EObject eObject;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public EObjectHolder()
		{
			eObject = null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public EObjectHolder(org.eclipse.emf.ecore.EObject eObject)
		{
			this.eObject = null;
			this.eObject = eObject;
		}
	}
}

// Stand-in for org.eclipse.emf.ecore.EObject: a model object inside a containment tree that
// may belong to a resource.
namespace org.eclipse.emf.ecore
{
	public interface EObject : global::org.eclipse.emf.common.notify.Notifier
	{
		global::org.eclipse.emf.ecore.resource.Resource eResource();
		EObject eContainer();
		/// <summary>The contained children, in order.</summary>
		global::org.eclipse.emf.common.util.EList eContents();
		/// <summary>True for a stand-in of an object in a resource that is not loaded.</summary>
		bool eIsProxy();
	}
}

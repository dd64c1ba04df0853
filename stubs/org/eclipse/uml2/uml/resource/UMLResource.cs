// Stand-in for org.eclipse.uml2.uml.resource: the interfaces of UML resources (an XMI resource)
// and of UML 2.2 resources. The project calls no members of their own.
namespace org.eclipse.uml2.uml.resource
{
	public interface UMLResource : global::org.eclipse.emf.ecore.xmi.XMIResource
	{
	}

	public interface UML22UMLResource : UMLResource
	{
	}
}

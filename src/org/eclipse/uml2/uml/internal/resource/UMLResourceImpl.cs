namespace org.eclipse.uml2.uml.@internal.resource
{
    using IKVM.Attributes;
    using org.eclipse.uml2.uml.resource;


    /// <summary>
    /// The <b>Resource </b> for UML models: an XMI resource.
    /// </summary>
    [Implements(new[] { "org.eclipse.uml2.uml.resource.UMLResource" })]
    public class UMLResourceImpl : org.eclipse.emf.ecore.xmi.impl.XMIResourceImpl, UMLResource
    {
        public UMLResourceImpl(org.eclipse.emf.common.util.URI uri) : base(uri)
        {
        }
    }
}

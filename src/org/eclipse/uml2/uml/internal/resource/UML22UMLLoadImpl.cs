namespace org.eclipse.uml2.uml.@internal.resource
{
    /// <summary>
    /// The load of a UML 2.2 resource: reads its XMI through the resource's helper.
    /// </summary>
    public class UML22UMLLoadImpl : org.eclipse.emf.ecore.xmi.impl.XMILoadImpl
    {
        public UML22UMLLoadImpl(org.eclipse.emf.ecore.xmi.XMLHelper helper) : base(helper)
        {
        }
    }
}

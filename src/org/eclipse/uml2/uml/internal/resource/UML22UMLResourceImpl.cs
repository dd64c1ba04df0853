namespace org.eclipse.uml2.uml.@internal.resource
{
    using IKVM.Attributes;
    using org.eclipse.uml2.uml.resource;


    /// <summary>
    /// <!-- begin-user-doc -->
    /// <p>
    /// The <b>Resource </b> associated with the package.
    /// </p>
    /// <!-- end-user-doc -->
    /// 
    /// @generated
    /// </summary>
    [Implements(new[] { "org.eclipse.uml2.uml.resource.UML22UMLResource" })]
    public class UML22UMLResourceImpl : UMLResourceImpl, UML22UMLResource, UMLResource, org.eclipse.emf.ecore.xmi.XMIResource, org.eclipse.emf.ecore.xmi.XMLResource, org.eclipse.emf.ecore.resource.Resource, org.eclipse.emf.common.notify.Notifier
    {
        public UML22UMLResourceImpl(org.eclipse.emf.common.util.URI uri) : base(uri)
        {
        }

        [LineNumberTable(29)]
        protected internal override org.eclipse.emf.ecore.xmi.XMLLoad createXMLLoad()
        {
            return new UML22UMLLoadImpl(this.createXMLHelper());
        }

        [HideFromJava]
        void org.eclipse.emf.ecore.xmi.XMIResource.setXMINamespace(string param0)
        {
            this.setXMINamespace(param0);
        }

        [HideFromJava]
        string org.eclipse.emf.ecore.xmi.XMIResource.getXMIVersion()
        {
            return this.getXMIVersion();
        }

        [HideFromJava]
        string org.eclipse.emf.ecore.xmi.XMIResource.getXMINamespace()
        {
            return this.getXMINamespace();
        }

        [HideFromJava]
        void org.eclipse.emf.ecore.xmi.XMIResource.setXMIVersion(string param0)
        {
            this.setXMIVersion(param0);
        }

        [HideFromJava]
        void org.eclipse.emf.ecore.xmi.XMLResource.load(org.xml.sax.InputSource param0, java.util.Map param1)
        {
            this.load(param0, param1);
        }

        [HideFromJava]
        void org.eclipse.emf.ecore.xmi.XMLResource.load(org.w3c.dom.Node param0, java.util.Map param1)
        {
            this.load(param0, param1);
        }

        [HideFromJava]
        org.eclipse.emf.ecore.xmi.DOMHelper org.eclipse.emf.ecore.xmi.XMLResource.getDOMHelper()
        {
            return this.getDOMHelper();
        }

        [HideFromJava]
        void org.eclipse.emf.ecore.xmi.XMLResource.save(java.io.Writer param0, java.util.Map param1)
        {
            this.save(param0, param1);
        }

        [HideFromJava]
        org.w3c.dom.Document org.eclipse.emf.ecore.xmi.XMLResource.save(org.w3c.dom.Document param0, java.util.Map param1, org.eclipse.emf.ecore.xmi.DOMHandler param2)
        {
            return this.save(param0, param1, param2);
        }

        [HideFromJava]
        string org.eclipse.emf.ecore.xmi.XMLResource.getID(org.eclipse.emf.ecore.EObject param0)
        {
            return this.getID(param0);
        }

        [HideFromJava]
        java.util.Map org.eclipse.emf.ecore.xmi.XMLResource.getEObjectToIDMap()
        {
            return this.getEObjectToIDMap();
        }

        [HideFromJava]
        java.util.Map org.eclipse.emf.ecore.xmi.XMLResource.getIDToEObjectMap()
        {
            return this.getIDToEObjectMap();
        }

        [HideFromJava]
        java.util.Map org.eclipse.emf.ecore.xmi.XMLResource.getDefaultLoadOptions()
        {
            return this.getDefaultLoadOptions();
        }

        [HideFromJava]
        void org.eclipse.emf.ecore.xmi.XMLResource.setUseZip(bool param0)
        {
            this.setUseZip(param0);
        }

        [HideFromJava]
        bool org.eclipse.emf.ecore.xmi.XMLResource.useZip()
        {
            return this.useZip();
        }

        [HideFromJava]
        string org.eclipse.emf.ecore.xmi.XMLResource.getXMLVersion()
        {
            return this.getXMLVersion();
        }

        [HideFromJava]
        string org.eclipse.emf.ecore.xmi.XMLResource.getSystemId()
        {
            return this.getSystemId();
        }

        [HideFromJava]
        string org.eclipse.emf.ecore.xmi.XMLResource.getPublicId()
        {
            return this.getPublicId();
        }

        [HideFromJava]
        void org.eclipse.emf.ecore.xmi.XMLResource.setID(org.eclipse.emf.ecore.EObject param0, string param1)
        {
            this.setID(param0, param1);
        }

        [HideFromJava]
        void org.eclipse.emf.ecore.xmi.XMLResource.setDoctypeInfo(string param0, string param1)
        {
            this.setDoctypeInfo(param0, param1);
        }

        [HideFromJava]
        java.util.Map org.eclipse.emf.ecore.xmi.XMLResource.getEObjectToExtensionMap()
        {
            return this.getEObjectToExtensionMap();
        }

        [HideFromJava]
        java.util.Map org.eclipse.emf.ecore.xmi.XMLResource.getDefaultSaveOptions()
        {
            return this.getDefaultSaveOptions();
        }

        [HideFromJava]
        void org.eclipse.emf.ecore.xmi.XMLResource.setXMLVersion(string param0)
        {
            this.setXMLVersion(param0);
        }

        [HideFromJava]
        void org.eclipse.emf.ecore.xmi.XMLResource.setEncoding(string param0)
        {
            this.setEncoding(param0);
        }

        [HideFromJava]
        string org.eclipse.emf.ecore.xmi.XMLResource.getEncoding()
        {
            return this.getEncoding();
        }

        [HideFromJava]
        org.eclipse.emf.common.util.EList org.eclipse.emf.ecore.resource.Resource.getWarnings()
        {
            return this.getWarnings();
        }

        [HideFromJava]
        void org.eclipse.emf.ecore.resource.Resource.delete(java.util.Map param0)
        {
            this.delete(param0);
        }

        [HideFromJava]
        void org.eclipse.emf.ecore.resource.Resource.unload()
        {
            this.unload();
        }

        [HideFromJava]
        bool org.eclipse.emf.ecore.resource.Resource.isLoaded()
        {
            return this.isLoaded();
        }

        [HideFromJava]
        void org.eclipse.emf.ecore.resource.Resource.setModified(bool param0)
        {
            this.setModified(param0);
        }

        [HideFromJava]
        bool org.eclipse.emf.ecore.resource.Resource.isModified()
        {
            return this.isModified();
        }

        [HideFromJava]
        void org.eclipse.emf.ecore.resource.Resource.setTrackingModification(bool param0)
        {
            this.setTrackingModification(param0);
        }

        [HideFromJava]
        bool org.eclipse.emf.ecore.resource.Resource.isTrackingModification()
        {
            return this.isTrackingModification();
        }

        [HideFromJava]
        void org.eclipse.emf.ecore.resource.Resource.load(java.io.InputStream param0, java.util.Map param1)
        {
            this.load(param0, param1);
        }

        [HideFromJava]
        void org.eclipse.emf.ecore.resource.Resource.save(java.io.OutputStream param0, java.util.Map param1)
        {
            this.save(param0, param1);
        }

        [HideFromJava]
        void org.eclipse.emf.ecore.resource.Resource.load(java.util.Map param0)
        {
            this.load(param0);
        }

        [HideFromJava]
        void org.eclipse.emf.ecore.resource.Resource.save(java.util.Map param0)
        {
            this.save(param0);
        }

        [HideFromJava]
        org.eclipse.emf.ecore.EObject org.eclipse.emf.ecore.resource.Resource.getEObject(string param0)
        {
            return this.getEObject(param0);
        }

        [HideFromJava]
        string org.eclipse.emf.ecore.resource.Resource.getURIFragment(org.eclipse.emf.ecore.EObject param0)
        {
            return this.getURIFragment(param0);
        }

        [HideFromJava]
        org.eclipse.emf.common.util.TreeIterator org.eclipse.emf.ecore.resource.Resource.getAllContents()
        {
            return this.getAllContents();
        }

        [HideFromJava]
        void org.eclipse.emf.ecore.resource.Resource.setTimeStamp(long param0)
        {
            this.setTimeStamp(param0);
        }

        [HideFromJava]
        long org.eclipse.emf.ecore.resource.Resource.getTimeStamp()
        {
            return this.getTimeStamp();
        }

        [HideFromJava]
        void org.eclipse.emf.ecore.resource.Resource.setURI(org.eclipse.emf.common.util.URI param0)
        {
            this.setURI(param0);
        }

        [HideFromJava]
        org.eclipse.emf.ecore.resource.ResourceSet org.eclipse.emf.ecore.resource.Resource.getResourceSet()
        {
            return this.getResourceSet();
        }

        [HideFromJava]
        org.eclipse.emf.common.util.URI org.eclipse.emf.ecore.resource.Resource.getURI()
        {
            return this.getURI();
        }

        [HideFromJava]
        org.eclipse.emf.common.util.EList org.eclipse.emf.ecore.resource.Resource.getErrors()
        {
            return this.getErrors();
        }

        [HideFromJava]
        org.eclipse.emf.common.util.EList org.eclipse.emf.ecore.resource.Resource.getContents()
        {
            return this.getContents();
        }

        [HideFromJava]
        void org.eclipse.emf.common.notify.Notifier.eNotify(org.eclipse.emf.common.notify.Notification param0)
        {
            this.eNotify(param0);
        }

        [HideFromJava]
        void org.eclipse.emf.common.notify.Notifier.eSetDeliver(bool param0)
        {
            this.eSetDeliver(param0);
        }

        [HideFromJava]
        bool org.eclipse.emf.common.notify.Notifier.eDeliver()
        {
            return this.eDeliver();
        }

        [HideFromJava]
        org.eclipse.emf.common.util.EList org.eclipse.emf.common.notify.Notifier.eAdapters()
        {
            return this.eAdapters();
        }
    }
}

/*
 * Converts collections of EMF resources into arrays of their URI strings by checking them all in
 * as one model through repositoryHelper. It turns URI arrays back into resources by checking each
 * one out into a shared new ResourceSetImpl. updateObject uses ResourceHandler.isObjectModified to
 * pick the changed resources from a collection, then runs checkInObject on just those.
 * isObjectHandled accepts only non-empty collections of resources. convertClass rewrites a
 * parameterized type that has a Resource element argument to string[].
 */
namespace org.lordanor.dosgi.invocation.handler
{
    public class ResourceCollectionHandler : org.lordanor.dosgi.invocation.handler.AbstractHandler
    {
        public ResourceCollectionHandler(org.lordanor.dosgi.invocation.handler.AbstractHandler nextHandler) : 
                base(nextHandler)
        {
        }
        
        protected internal override object checkInObject(object param)
        {
            java.util.Collection modelResources = (java.util.Collection)param;
            java.lang.System.@out.println(new java.lang.StringBuilder().append("++Do check in of ").append(modelResources.size()).append(" resources").toString());
            java.util.List objList;
            // checkInModel takes a List, so any other collection is copied element by element in
            // iterator order. A List is passed through without copying.
            if (!(modelResources is java.util.List))
            {
                objList = new java.util.ArrayList();
                java.util.Iterator it = modelResources.iterator();
                while (it.hasNext())
                {
                    object ele = it.next();
                    objList.add(ele);
                }
            }
            else
            {
                objList = (java.util.List)modelResources;
            }
            try
            {
                // All resources are checked in with a single call and an empty option map.
                // Check-out, by contrast, makes one call per URI.
                AbstractHandler.repositoryHelper.checkInModel(this.getSession(), objList, java.util.Collections.EMPTY_MAP, "Implicit service model check-in");
            }
            catch (java.lang.Exception ex)
            {
                throw new java.lang.RuntimeException(ex);
            }
            
            java.lang.System.@out.println(new java.lang.StringBuilder().append("++Done check in of ").append(modelResources.size()).append(" resources").toString());
            // The URIs are read after check-in, from the same list that was passed in, so
            // result[j] belongs to the j-th resource. An element that is not a Resource makes the
            // cast throw here.
            string[] result = new string[objList.size()];
            java.util.Iterator i = objList.iterator();
            int j = 0;
            while (i.hasNext())
            {
                org.eclipse.emf.ecore.resource.Resource res = (org.eclipse.emf.ecore.resource.Resource)i.next();
                result[j] = res.getURI().toString();
                j++;
            }
            return result;
        }
        
        protected internal override object checkOutObject(string[] uris, java.lang.Class methodType)
        {
            org.eclipse.emf.ecore.resource.impl.ResourceSetImpl set = new org.eclipse.emf.ecore.resource.impl.ResourceSetImpl();
            foreach (string uri in uris)
            {
                // Only the text before the first '#' is kept. A URI such as a.model#//x therefore
                // checks out the whole resource a.model.
                string fileUri = java.lang.String.instancehelper_split(uri, "#")[0];
                org.eclipse.emf.common.util.URI emfuri = org.eclipse.emf.common.util.URI.createURI(fileUri);
                // Every resource is created in the one set, and the list returned at the end is
                // copied from that set's resource list.
                org.eclipse.emf.ecore.resource.Resource res = set.createResource(emfuri);
                java.lang.System.@out.println(new java.lang.StringBuilder().append("++Do check out of resource: ").append(emfuri).toString());
                try
                {
                    AbstractHandler.repositoryHelper.checkOutModel(this.getSession(), res, java.util.Collections.EMPTY_MAP);
                }
                catch (java.lang.Exception ex)
                {
                    throw new java.lang.RuntimeException(ex);
                }
                
                // Tracking is switched on only when the shared flag asks for it and the resource
                // is not already tracking. With tracking on, EMF records later edits in the
                // resource's modified flag.
                if (AbstractHandler.isTrackingModifications() && !res.isTrackingModification())
                {
                    res.setTrackingModification(true);
                }
                
                java.lang.System.@out.println(new java.lang.StringBuilder().append("++Done check out of resource: ").append(emfuri).toString());
            }
            java.util.ArrayList resources = new java.util.ArrayList();
            // Copying into a new ArrayList means that changes to the returned list do not alter
            // the set's own list.
            resources.addAll(set.getResources());
            return resources;
        }
        
        protected internal override void updateObject(object param)
        {
            java.util.Collection modelResources = (java.util.Collection)param;
            java.util.ArrayList modifiedResources = new java.util.ArrayList();
            // This handler has no next handler and is used only for its isObjectModified test.
            org.lordanor.dosgi.invocation.handler.ResourceHandler resHandler = new org.lordanor.dosgi.invocation.handler.ResourceHandler(null);
            java.util.Iterator i = modelResources.iterator();
            while (i.hasNext())
            {
                org.eclipse.emf.ecore.resource.Resource res = (org.eclipse.emf.ecore.resource.Resource)i.next();
                if (resHandler.isObjectModified(res))
                {
                    modifiedResources.add(res);
                }
            }
            // Nothing is checked in when no resource changed. Otherwise only the changed subset is
            // checked in, and the URI array that checkInObject returns is discarded.
            if (!modifiedResources.isEmpty())
            {
                this.checkInObject(modifiedResources);
            }
        }
        
        protected internal override java.lang.Class convertClass(java.lang.Class clazz, java.lang.reflect.Type type)
        {
            // Only a parameterized declaration shows the element type. A raw Collection or a
            // wildcard argument keeps clazz unchanged.
            if (type is java.lang.reflect.ParameterizedType)
            {
                java.lang.reflect.ParameterizedType pType = (java.lang.reflect.ParameterizedType)type;
                foreach (java.lang.reflect.Type type1 in pType.getActualTypeArguments())
                {
                    if (type1 is java.lang.Class)
                    {
                        java.lang.Class cType = (java.lang.Class)type1;
                        // isAssignableFrom accepts Resource and any subtype, so a collection of
                        // either becomes string[].
                        if (ikvm.@internal.ClassLiteral<org.eclipse.emf.ecore.resource.Resource>.Value.isAssignableFrom(cType))
                        {
                            java.lang.System.@out.println(new java.lang.StringBuilder().append("++Replacing ").append(clazz.getName()).append(" with String array (").append(this.GetType().FullName).append(")").toString());
                            return ikvm.@internal.ClassLiteral<string[]>.Value;
                        }
                    }
                }
            }
            
            return clazz;
        }
        
        protected internal override bool isObjectHandled(object obj)
        {
            if (!base.isObjectHandled(obj))
            {
                return false;
            }
            
            java.util.Collection objList = (java.util.Collection)obj;
            if (objList.isEmpty())
            {
                return false;
            }
            
            java.util.Iterator i = objList.iterator();
            while (i.hasNext())
            {
                object ele = i.next();
                // A single element that is not a Resource, null included, rejects the whole
                // collection.
                if (!(ele is org.eclipse.emf.ecore.resource.Resource))
                {
                    return false;
                }
            }
            return true;
        }
        
        public override java.lang.Class getHandledClass()
        {
            return ikvm.@internal.ClassLiteral<java.util.Collection>.Value;
        }
        
        public override java.lang.Class getHandledType()
        {
            return ikvm.@internal.ClassLiteral<org.eclipse.emf.ecore.resource.Resource>.Value;
        }
        
        public override bool isObjectModified(object obj)
        {
            // Returns true for any object, unlike the three data-source handlers, which return
            // false.
            return true;
        }
    }
}

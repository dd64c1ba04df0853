/*
 * Turns an array of data sources into an array of URI strings by checking each one in to the
 * repository with the shared repositoryHelper and this handler's session. It also rebuilds such an
 * array by checking each URI out again. checkInObject and checkOutObject work on index-aligned
 * arrays: element i of the input gives element i of the output. convertClass and getHandledClass
 * pair the data-source array type with the string array that replaces it. The single and
 * collection data-source handlers in this package reuse this class with no next handler.
 */
namespace org.lordanor.dosgi.invocation.handler
{
    public class LordaNorDataSourceArrayHandler : org.lordanor.dosgi.invocation.handler.AbstractHandler
    {
        public LordaNorDataSourceArrayHandler(org.lordanor.dosgi.invocation.handler.AbstractHandler nextHandler) : 
                base(nextHandler)
        {
        }
        
        protected internal override object checkInObject(object param)
        {
            // The cast throws if param is not a data-source array. An empty array gives an empty
            // string array and makes no repository calls.
            org.lordanor.core.lib.types.ILordaNorDataSource[] arr = (org.lordanor.core.lib.types.ILordaNorDataSource[])param;
            string[] uris = new string[arr.Length];
            for (int i = 0; i < arr.Length; i++)
            {
                org.lordanor.core.lib.types.ILordaNorDataSource file = arr[i];
                // A source with no URI aborts the whole conversion with an exception. Sources
                // earlier in the array have already been checked in by then.
                if (file.getUri() == null)
                {
                    string message = new java.lang.StringBuilder().append("Loose data source:").append(file).toString();
                    throw new java.lang.RuntimeException(message);
                }
                
                java.lang.System.@out.println(new java.lang.StringBuilder().append("++Do check in data source: ").append(file).append(" (").append(this.GetType().FullName).append(")").toString());
                try
                {
                    AbstractHandler.repositoryHelper.checkInFile(this.getSession(), file, "Implicit service model check-in");
                }
                catch (java.lang.Exception ex)
                {
                    // Checked repository failures are wrapped so that this override can throw them
                    // without declaring them.
                    throw new java.lang.RuntimeException(ex);
                }
                
                java.lang.System.@out.println(new java.lang.StringBuilder().append("++Done check data source: ").append(file).append(" (").append(this.GetType().FullName).append(")").toString());
                // The URI is read after checkInFile returns, so the string records the URI the
                // source carries once check-in is done.
                uris[i] = file.getUri().toString();
            }
            
            return uris;
        }
        
        protected internal override object checkOutObject(string[] uris, java.lang.Class methodType)
        {
            org.lordanor.core.lib.types.ILordaNorDataSource[] ret;
            // The result array is built with the caller's declared class so it can be assigned
            // there. For an array class such as an array of an implementing type, getComponentType
            // gives the element class. For a non-array class, getComponentType is null and that
            // class itself is used as the element type.
            if (methodType != null)
            {
                java.lang.Class elemType = methodType;
                if (methodType is java.lang.Class)
                {
                    java.lang.Class cType = methodType;
                    java.lang.Class compType = cType.getComponentType();
                    if (compType != null)
                    {
                        elemType = compType;
                    }
                }
                
                ret = (org.lordanor.core.lib.types.ILordaNorDataSource[])java.lang.reflect.Array.newInstance(elemType, uris.Length);
            }
            else
            {
                // With no declared type, a plain interface-typed array is built. The collection
                // handler relies on this by passing null.
                ret = new org.lordanor.core.lib.types.ILordaNorDataSource[uris.Length];
            }
            
            for (int i = 0; i < uris.Length; i++)
            {
                string uri = uris[i];
                java.lang.System.@out.println(new java.lang.StringBuilder().append("++Do check out of data source: ").append(uri).append(" (").append(this.GetType().FullName).append(")").toString());
                org.lordanor.core.lib.types.ILordaNorDataSource file;
                try
                {
                    file = AbstractHandler.repositoryHelper.checkOutFileAsDataSource(this.getSession(), org.eclipse.emf.common.util.URI.createURI(uri), -1L);
                }
                catch (java.lang.Exception ex)
                {
                    throw new java.lang.RuntimeException(ex);
                }
                
                java.lang.System.@out.println(new java.lang.StringBuilder().append("++Done check out of data source: ").append(uri).append(" -> ").append(file.getUri()).append(" (").append(this.GetType().FullName).append(")").toString());
                // Each checked-out source is stored at the same index as its URI, which keeps the
                // order that checkInObject produced.
                ret[i] = file;
            }
            
            return ret;
        }
        
        protected internal override void updateObject(object param)
        {
        }
        
        protected internal override java.lang.Class convertClass(java.lang.Class clazz, java.lang.reflect.Type type)
        {
            java.lang.System.@out.println(new java.lang.StringBuilder().append("++Replacing ").append(clazz.getName()).append(" with String array (").append(this.GetType().FullName).append(")").toString());
            // Every declaration is mapped to string[], whatever clazz and type are, which matches
            // what checkInObject returns.
            return ikvm.@internal.ClassLiteral<string[]>.Value;
        }
        
        public override java.lang.Class getHandledClass()
        {
            return ikvm.@internal.ClassLiteral<org.lordanor.core.lib.types.ILordaNorDataSource[]>.Value;
        }
        
        public override java.lang.Class getHandledType()
        {
            return ikvm.@internal.ClassLiteral<org.lordanor.core.lib.types.ILordaNorDataSource>.Value;
        }
        
        /// <summary>
        /// Returns false for any object, and updateObject does nothing, so this handler starts no
        /// second check-in of its own.
        /// </summary>
        public override bool isObjectModified(object obj)
        {
            return false;
        }
    }
}

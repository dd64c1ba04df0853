/*
 * Converts a single data source to one URI string and back by wrapping it in a one-element array
 * and reusing LordaNorDataSourceArrayHandler with no next handler. On the way in, the source is
 * checked in and element 0 of the returned string array is given back. On the way out, the URIs go
 * through the array handler and element 0 of its result is returned. convertClass maps the
 * declared class to String, so the URI string is carried in place of the object.
 */
namespace org.lordanor.dosgi.invocation.handler
{
    public class LordaNorDataSourceHandler : org.lordanor.dosgi.invocation.handler.AbstractHandler
    {
        public LordaNorDataSourceHandler(org.lordanor.dosgi.invocation.handler.AbstractHandler nextHandler) : 
                base(nextHandler)
        {
        }
        
        protected internal override object checkInObject(object param)
        {
            org.lordanor.dosgi.invocation.handler.LordaNorDataSourceArrayHandler arrayHandler = new org.lordanor.dosgi.invocation.handler.LordaNorDataSourceArrayHandler(null);
            // The cast throws for a param that is not a data source. A source without a URI makes
            // the array handler throw before any result is returned.
            org.lordanor.core.lib.types.ILordaNorDataSource[] objs = new org.lordanor.core.lib.types.ILordaNorDataSource[]{(org.lordanor.core.lib.types.ILordaNorDataSource)param};
            string[] result = (string[])arrayHandler.checkInObject(objs);
            return result[0];
        }
        
        protected internal override object checkOutObject(string[] uris, java.lang.Class methodType)
        {
            org.lordanor.dosgi.invocation.handler.LordaNorDataSourceArrayHandler arrayHandler = new org.lordanor.dosgi.invocation.handler.LordaNorDataSourceArrayHandler(null);
            // methodType is passed on unchanged. For a non-array class the array handler uses it
            // as the element class, so the array is built of that class.
            object result = arrayHandler.checkOutObject(uris, methodType);
            if (result is org.lordanor.core.lib.types.ILordaNorDataSource[])
            {
                org.lordanor.core.lib.types.ILordaNorDataSource[] ds = (org.lordanor.core.lib.types.ILordaNorDataSource[])result;
                // URIs after the first are still checked out by the array handler, but only the
                // first source is returned.
                return ds[0];
            }
            else
            {
                // Reached only when the array handler returns something other than a data-source
                // array.
                string message = new java.lang.StringBuilder().append("Unexpected result of ").append(ikvm.@internal.ClassLiteral<org.lordanor.dosgi.invocation.handler.LordaNorDataSourceArrayHandler>.Value).toString();
                throw new java.lang.RuntimeException(message);
            }
        }
        
        protected internal override java.lang.Class convertClass(java.lang.Class clazz, java.lang.reflect.Type type)
        {
            java.lang.System.@out.println(new java.lang.StringBuilder().append("++Replacing ").append(clazz.getName()).append(" with String (").append(this.GetType().FullName).append(")").toString());
            return ikvm.@internal.ClassLiteral<java.lang.String>.Value;
        }
        
        public override java.lang.Class getHandledClass()
        {
            return ikvm.@internal.ClassLiteral<org.lordanor.core.lib.types.ILordaNorDataSource>.Value;
        }
        
        public override java.lang.Class getHandledType()
        {
            return ikvm.@internal.ClassLiteral<org.lordanor.core.lib.types.ILordaNorDataSource>.Value;
        }
        
        protected internal override void updateObject(object param)
        {
        }
        
        public override bool isObjectModified(object obj)
        {
            return false;
        }
    }
}

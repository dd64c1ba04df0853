/*
 * Handles collections whose elements are all data sources by delegating to a new
 * LordaNorDataSourceArrayHandler that has no next handler. On check-in it copies the collection
 * into an array and returns that handler's URI string array. On check-out it turns the URIs into
 * data sources through the same handler and gathers them in a new ArrayList. isObjectHandled
 * narrows the Collection match to non-empty collections made only of data sources. convertClass
 * rewrites a declared type only when one of its generic arguments is a data-source class.
 */
namespace org.lordanor.dosgi.invocation.handler
{
    public class LordaNorDataSourceCollectionHandler : org.lordanor.dosgi.invocation.handler.AbstractHandler
    {
        public LordaNorDataSourceCollectionHandler(org.lordanor.dosgi.invocation.handler.AbstractHandler nextHandler) : 
                base(nextHandler)
        {
        }
        
        protected internal override object checkInObject(object param)
        {
            java.util.Collection col = (java.util.Collection)param;
            org.lordanor.dosgi.invocation.handler.LordaNorDataSourceArrayHandler arrayHandler = new org.lordanor.dosgi.invocation.handler.LordaNorDataSourceArrayHandler(null);
            // toArray, given a typed array of exactly the right size, fills and returns that
            // array, so the cast holds. The order of the returned URIs follows the collection's
            // iterator.
            org.lordanor.core.lib.types.ILordaNorDataSource[] colArr = (org.lordanor.core.lib.types.ILordaNorDataSource[])col.toArray(new org.lordanor.core.lib.types.ILordaNorDataSource[col.size()]);
            return arrayHandler.checkInObject(colArr);
        }
        
        protected internal override object checkOutObject(string[] uris, java.lang.Class methodType)
        {
            java.util.ArrayList ret = new java.util.ArrayList();
            org.lordanor.dosgi.invocation.handler.LordaNorDataSourceArrayHandler arrHandler = new org.lordanor.dosgi.invocation.handler.LordaNorDataSourceArrayHandler(null);
            // Passing null makes the array handler build a plain interface-typed array, so
            // methodType plays no part here. The result is an ArrayList whatever collection type
            // the method declared.
            org.lordanor.core.lib.types.ILordaNorDataSource[] arr = (org.lordanor.core.lib.types.ILordaNorDataSource[])arrHandler.checkOutObject(uris, null);
            foreach (org.lordanor.core.lib.types.ILordaNorDataSource file in arr)
            {
                ret.add(file);
            }
            return ret;
        }
        
        protected internal override void updateObject(object param)
        {
        }
        
        protected internal override bool isObjectHandled(object obj)
        {
            if (!base.isObjectHandled(obj))
            {
                return false;
            }
            
            java.util.Collection col = (java.util.Collection)obj;
            // An empty collection is rejected because its element type cannot be seen, so this
            // handler does not convert it.
            if (col.isEmpty())
            {
                return false;
            }
            
            java.util.Iterator i = col.iterator();
            while (i.hasNext())
            {
                object o = i.next();
                // A single element that is not a data source, null included, rejects the whole
                // collection. For example, a list holding two data sources and one string returns
                // false.
                if (!(o is org.lordanor.core.lib.types.ILordaNorDataSource))
                {
                    return false;
                }
            }
            return true;
        }
        
        protected internal override java.lang.Class convertClass(java.lang.Class clazz, java.lang.reflect.Type type)
        {
            // Only a parameterized declaration shows the element type. A raw Collection keeps
            // clazz unchanged, and so does a wildcard argument, because a wildcard is not a Class.
            if (type is java.lang.reflect.ParameterizedType)
            {
                java.lang.reflect.ParameterizedType pType = (java.lang.reflect.ParameterizedType)type;
                foreach (java.lang.reflect.Type type1 in pType.getActualTypeArguments())
                {
                    if (type1 is java.lang.Class)
                    {
                        java.lang.Class cType = (java.lang.Class)type1;
                        // isAssignableFrom accepts the data-source interface and any class that
                        // implements it. A collection of either element type therefore becomes
                        // string[].
                        if (ikvm.@internal.ClassLiteral<org.lordanor.core.lib.types.ILordaNorDataSource>.Value.isAssignableFrom(cType))
                        {
                            java.lang.System.@out.println(new java.lang.StringBuilder().append("++Replacing ").append(clazz.getName()).append(" with String array (").append(this.GetType().FullName).append(")").toString());
                            return ikvm.@internal.ClassLiteral<string[]>.Value;
                        }
                    }
                }
            }
            
            return clazz;
        }
        
        public override java.lang.Class getHandledClass()
        {
            return ikvm.@internal.ClassLiteral<java.util.Collection>.Value;
        }
        
        public override java.lang.Class getHandledType()
        {
            return ikvm.@internal.ClassLiteral<org.lordanor.core.lib.types.ILordaNorDataSource>.Value;
        }
        
        /// <summary>
        /// Returns false for any object, and updateObject is empty, so collections of data sources
        /// are never checked in again.
        /// </summary>
        public override bool isObjectModified(object obj)
        {
            return false;
        }
    }
}

/*
 * Finds the repository and services helpers registered under one Eclipse extension point, creating
 * each on first request and caching it in a static field. Both factory methods walk every
 * configuration element of every extension, instantiate its "class" attribute and keep the first
 * object of the wanted interface, printing a warning for later ones. A RuntimeException, including
 * any wrapped failure from instantiating an element, propagates to the caller. Other failures
 * switch to a built-in implementation loaded by class name from the dosgi package.
 */
using System;
using System.Runtime.CompilerServices;
using org.eclipse.core.runtime;

namespace org.lordanor.core.lib
{
	public class LordaNorCoreLib : java.lang.Object
	{
		/// <summary>
		/// Holds the list from the last getExtensions call; the factory methods work on their own
		/// local copy.
		/// </summary>
		static IExtension[] extensions;
		const string extensionPointID = "org.lordanor.core.lib";

		[MethodImpl(MethodImplOptions.NoInlining)]
		static IRepositoryHelper _createRepositoryHelper()
   		{
      		IRepositoryHelper result = null;     
      		try {
			  		        
	      		IExtension[] extensions = getExtensions();
            	foreach (IExtension extension in extensions) 
            	{
                  	foreach (IConfigurationElement element in extension.getConfigurationElements()) 
                  	{
                     	try 
                     	{
                       		// Every element is instantiated once for this type test; for the first
                       		// match a second instance is created and kept, so the tested object
                       		// itself is discarded.
                       		object executableExtension = element.createExecutableExtension("class");
                       		if (executableExtension is IRepositoryHelper)
                       		{
                       			// Later matches are ignored; the warning names the class of the
                       			// instance already chosen.
                       			if (result == null)
                           			result = (IRepositoryHelper) element.createExecutableExtension("class");
                           		else
                           			java.lang.System.@out.println("Warning: Multiple LordaNor RepositoryHelper registered. Using: " + ikvm.runtime.Util.getClassFromObject(result).getName());
                       		}
                     	}
                     	catch (Exception ex) 
                     	{
                     		// One element that fails to instantiate aborts the whole scan, even
                     		// when a suitable helper was already found.
                     		throw new java.lang.RuntimeException(ex);
                     	}
                  	}
               	}
      		} catch (java.lang.RuntimeException) {
               // a registered helper class that fails is not hidden behind the internal one
               throw;
      		} catch (Exception e) {
               // try to get internal helper class
               try 
               {
                  // Reached when the scan throws something other than a RuntimeException, such as
                  // a failure while reading the registry in getExtensions; the class is loaded by
                  // name and built with its no-argument constructor.
                  java.lang.Class clazz = java.lang.Class.forName("org.lordanor.core.lib.dosgi.RepositoryHelper");
                  return (IRepositoryHelper)clazz.newInstance();
               }
               catch (Exception ex) 
               {
                  // If the internal class is unavailable as well, that failure is rethrown
                  // wrapped.
                  throw new java.lang.RuntimeException(ex);
               } 
      		}
            
            // When the scan finds no matching element, including an extension point with no
            // extensions, there is no fallback and this exception is thrown.
            if(result == null)
            	throw new java.lang.RuntimeException("No LordaNor RepositoryHelper registered.");
            	
            return result;
       	}

		/// <summary>
		/// Same scan and fallback as _createRepositoryHelper, testing for IServicesHelper and
		/// falling back to the dosgi ServicesHelper.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static IServicesHelper _createServicesHelper()
        {
			IServicesHelper result = null;     
      		try {
			  		        
	      		IExtension[] extensions = getExtensions();
            	foreach (IExtension extension in extensions) 
            	{
                  	foreach (IConfigurationElement element in extension.getConfigurationElements()) 
                  	{
                     	try 
                     	{
                       		object executableExtension = element.createExecutableExtension("class");
                       		if (executableExtension is IServicesHelper)
                       		{
                       			if (result == null)
                           			result = (IServicesHelper) element.createExecutableExtension("class");
                           		else
                           			java.lang.System.@out.println("Warning: Multiple LordaNor Services helper registered. Using: " + ikvm.runtime.Util.getClassFromObject(result).getName());
                       		}
                     	}
                     	catch (Exception ex) 
                     	{
                     		throw new java.lang.RuntimeException(ex);
                     	}
                  	}
               	}
      		} catch (java.lang.RuntimeException) {
               // a registered helper class that fails is not hidden behind the internal one
               throw;
      		} catch (Exception e) {
               // try to get internal helper class
               try 
               {
                  java.lang.Class clazz = java.lang.Class.forName("org.lordanor.core.lib.dosgi.ServicesHelper");
                  return (IServicesHelper)clazz.newInstance();
               }
               catch (Exception ex) 
               {
                  throw new java.lang.RuntimeException(ex);
               } 
      		}
            
            if(result == null)
            	throw new java.lang.RuntimeException("No LordaNor Services helper registered.");
            	
            return result;
        }
        
        /*
         *  Retrieves the extensions of the extension point extensionPointID
         */
      	[MethodImpl(MethodImplOptions.NoInlining)]
        static IExtension[] getExtensions(){
            // Asks the platform registry again on every call; the static field only stores the
            // result.
            IExtensionRegistry registry = Platform.getExtensionRegistry();
            IExtensionPoint extensionPoint = registry.getExtensionPoint(extensionPointID);                          
            extensions = extensionPoint.getExtensions();
            return extensions;
        }
        static IRepositoryHelper repositoryHelper = null;
        static IServicesHelper servicesHelper = null;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IRepositoryHelper getRepositoryHelper()
        {
        	// Created on first call and reused afterwards; if creation throws, the field stays
        	// null and the next call runs the scan again.
        	if(repositoryHelper == null)
        		repositoryHelper = _createRepositoryHelper();
        	return repositoryHelper;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IServicesHelper getServicesHelper()
        {
        	if(servicesHelper == null)
        		servicesHelper = _createServicesHelper();
        	return servicesHelper;
        }
	}
}

// Stand-in for org.eclipse.core.runtime, the plug-in platform's extension registry. No platform
// runs here: Platform.getExtensionRegistry() answers null, as the platform does before it starts,
// and callers take their own path for that case.
namespace org.eclipse.core.runtime
{
	public static class Platform
	{
		public static IExtensionRegistry getExtensionRegistry()
		{
			return null;
		}
	}

	public interface IExtensionRegistry
	{
		IExtensionPoint getExtensionPoint(string extensionPointId);
	}

	public interface IExtensionPoint
	{
		IExtension[] getExtensions();
	}

	public interface IExtension
	{
		IConfigurationElement[] getConfigurationElements();
	}

	public interface IConfigurationElement
	{
		object createExecutableExtension(string propertyName);
	}
}

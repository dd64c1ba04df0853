/*
 * Services helper with no members; its public no-argument constructor lets LordaNorCoreLib create
 * it by reflection.
 */
namespace org.lordanor.core.lib.dosgi
{
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"org.lordanor.core.lib.IServicesHelper"})]
	public class ServicesHelper : global::java.lang.Object, global::org.lordanor.core.lib.IServicesHelper
	{
		public ServicesHelper() : base()
		{
		}
	}
}

/*
 * Declares a services helper as a kind of ILordaNorHelper, adding no members.
 */
namespace org.lordanor.core.lib
{
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"org.lordanor.core.lib.ILordaNorHelper"})]
	public interface IServicesHelper : global::org.lordanor.core.lib.ILordaNorHelper
	{
	}
}

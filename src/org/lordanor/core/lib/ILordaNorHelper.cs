namespace org.lordanor.core.lib
{
	/// <summary>A helper that LordaNorCoreLib hands out (repository or services helper).</summary>
	public interface ILordaNorHelper
	{
	}
}

namespace org.lordanor.core.lib
{
	/// <summary>Told by IRepositoryHelper.notifyConsumers() that the repository content changed.</summary>
	public interface LordaNorConsumer
	{
		void update();
	}
}

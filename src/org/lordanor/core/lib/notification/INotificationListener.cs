/*
 * Callback interface with two notifications, each delivered as plain strings.
 */
namespace org.lordanor.core.lib.notification
{


	public interface INotificationListener
	{
		void notification(string url, string mode, string user);

		void commitChangeModelNotification(string modelUri, string messageID, string changeModelContent);
	}
}

/*
 * Keeps one shared set of INotificationListener objects and forwards repository notifications from
 * LordaNorTopicListener to each of them. getNotificationListenerManager creates the instance on
 * its first call. Its constructor calls getTopicListener with the same location, so asking for the
 * manager also sets up the broker listener. notify and notifyChangeModelNotificationListener walk
 * the current set, and listeners join or leave through addNotificationListener and
 * removeNotificationListener.
 */
namespace org.lordanor.core.lib.notification
{
	
	
	public class NotificationListenerManager : global::java.lang.Object
	{
		/// <summary>
		/// A null location is rejected on every call, even after the instance exists. The first
		/// non-null location creates the instance; later calls return it and ignore their argument.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.lang.Exception"})]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{159, 177, 102, 176, 106, 102, 143})]
		public static org.lordanor.core.lib.notification.NotificationListenerManager getNotificationListenerManager(string repLocation)
		{
			if (repLocation == null)
			{
				throw new global::java.lang.RuntimeException("The repositoryLocation must not be null");
			}
			if (org.lordanor.core.lib.notification.NotificationListenerManager.notificationListenerManager == null)
			{
				org.lordanor.core.lib.notification.NotificationListenerManager.repositoryLocation = repLocation;
				org.lordanor.core.lib.notification.NotificationListenerManager.notificationListenerManager = new NotificationListenerManager(org.lordanor.core.lib.notification.NotificationListenerManager.repositoryLocation);
			}
			return org.lordanor.core.lib.notification.NotificationListenerManager.notificationListenerManager;
		}

		/// <summary>
		/// Calls notification on each registered listener with the URL, the mode (update, delete or
		/// create when called from onMessage) and the user. The order follows the HashSet and is
		/// unspecified, and an exception from one listener stops the rest. A listener that adds or
		/// removes listeners during the loop makes the HashSet iterator throw
		/// ConcurrentModificationException.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{31, 125, 41, 168})]
		public virtual void notify(string url, string mode, string user)
		{
			global::java.util.Iterator it = this.notificationListeners.iterator();
			while (it.hasNext())
			{
				global::org.lordanor.core.lib.notification.INotificationListener notificationListener = (global::org.lordanor.core.lib.notification.INotificationListener) it.next();
				notificationListener.notification(url, mode, user);
			}
		}

		/// <summary>
		/// Works like notify, but calls commitChangeModelNotification with the model location, the
		/// message ID and the raw change description XML.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{48, 125, 41, 168})]
		public virtual void notifyChangeModelNotificationListener(string modelUri, string messageID, string changeModelContent)
		{
			global::java.util.Iterator it = this.notificationListeners.iterator();
			while (it.hasNext())
			{
				global::org.lordanor.core.lib.notification.INotificationListener notificationListener = (global::org.lordanor.core.lib.notification.INotificationListener) it.next();
				notificationListener.commitChangeModelNotification(modelUri, messageID, changeModelContent);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{159, 160, 232, 93, 235, 37, 135})]
		private NotificationListenerManager(string repLocation) : base()
		{
			// The empty set is created first; then the topic listener for this location is made to
			// exist.
			this.notificationListeners = new global::java.util.HashSet();
			org.lordanor.core.lib.notification.LordaNorTopicListener.getTopicListener(repLocation);
		}

		private static global::org.lordanor.core.lib.notification.NotificationListenerManager notificationListenerManager;
		private static string repositoryLocation;
		/// <summary>
		/// Because this is a HashSet, adding the same listener twice keeps one entry, and removing
		/// one that is absent does nothing.
		/// </summary>
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/HashSet<Lorg/lordanor/core/lib/notification/INotificationListener;>;")]
		internal global::java.util.HashSet notificationListeners;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{6, 141})]
		public virtual void  addNotificationListener(global::org.lordanor.core.lib.notification.INotificationListener notificationListener)
		{
			this.notificationListeners.add(notificationListener);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{16, 109})]
		public virtual void  removeNotificationListener(global::org.lordanor.core.lib.notification.INotificationListener notificationListener)
		{
			this.notificationListeners.remove(notificationListener);
		}

		static NotificationListenerManager()
		{
			org.lordanor.core.lib.notification.NotificationListenerManager.notificationListenerManager = null;
			org.lordanor.core.lib.notification.NotificationListenerManager.repositoryLocation = null;
		}
	}
}

// Stand-in for org.eclipse.emf.common.notify: objects that send change notifications to the
// adapters attached to them.
namespace org.eclipse.emf.common.notify
{
	public interface Notifier
	{
		global::org.eclipse.emf.common.util.EList eAdapters();
		bool eDeliver();
		void eSetDeliver(bool deliver);
		void eNotify(Notification notification);
	}

	public interface Notification
	{
		public const int SET = 1;
		public const int ADD = 3;
		public const int REMOVE = 4;

		object getNotifier();
		int getEventType();
		/// <summary>The name of the changed feature.</summary>
		object getFeature();
		object getOldValue();
		object getNewValue();
	}

	public interface Adapter
	{
		void notifyChanged(Notification notification);
		Notifier getTarget();
		void setTarget(Notifier target);
	}
}

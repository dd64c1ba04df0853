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
		/// <summary>The name of the changed feature.</summary>
		object getFeature();
	}

	public interface Adapter
	{
		void notifyChanged(Notification notification);
		void setTarget(Notifier target);
	}
}

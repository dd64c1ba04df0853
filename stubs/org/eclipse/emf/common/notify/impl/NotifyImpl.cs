// Stand-in for org.eclipse.emf.common.notify.impl: a notifier that hands each notification to
// its adapters while delivery is on, and a plain notification naming the changed feature.
namespace org.eclipse.emf.common.notify.impl
{
	using org.eclipse.emf.common.notify;

	public class BasicNotifierImpl : global::java.lang.Object, Notifier
	{
		private readonly AdapterList adapters;
		private bool deliver = true;

		public BasicNotifierImpl()
		{
			adapters = new AdapterList(this);
		}

		public virtual global::org.eclipse.emf.common.util.EList eAdapters() { return adapters; }
		public virtual bool eDeliver() { return deliver; }
		public virtual void eSetDeliver(bool deliver) { this.deliver = deliver; }

		public virtual void eNotify(Notification notification)
		{
			if (!deliver)
				return;
			foreach (object adapter in adapters.toArray())
				((Adapter) adapter).notifyChanged(notification);
		}

		private sealed class AdapterList : global::org.eclipse.emf.common.util.BasicEList
		{
			private readonly Notifier owner;

			internal AdapterList(Notifier owner) { this.owner = owner; }

			protected internal override void didAdd(int index, object o) { ((Adapter) o).setTarget(owner); }
			protected internal override void didRemove(int index, object o) { ((Adapter) o).setTarget(null); }
		}
	}

	public class NotificationImpl : global::java.lang.Object, Notification
	{
		private readonly object feature;

		public NotificationImpl(object feature)
		{
			this.feature = feature;
		}

		/// <summary>
		/// Answers the name given to the constructor; EMF's NotificationImpl answers null here and
		/// leaves features to ENotificationImpl.
		/// </summary>
		public virtual object getFeature() { return feature; }
	}
}

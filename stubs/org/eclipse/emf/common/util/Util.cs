// Stand-in for org.eclipse.emf.common.util's lists and tree iterator: EList, BasicEList (a
// java.util list that tells subclasses what was added and removed) and TreeIterator.
namespace org.eclipse.emf.common.util
{
	public interface EList : global::java.util.List
	{
	}

	public interface TreeIterator : global::java.util.Iterator
	{
	}

	public class BasicEList : global::java.util.ArrayList, EList
	{
		public override bool add(object o)
		{
			add(size(), o);
			return true;
		}

		public override void add(int index, object o)
		{
			base.add(index, o);
			didAdd(index, o);
		}

		public override object set(int index, object o)
		{
			object old = base.set(index, o);
			didRemove(index, old);
			didAdd(index, o);
			return old;
		}

		public override object remove(int index)
		{
			object old = base.remove(index);
			didRemove(index, old);
			return old;
		}

		public override void clear()
		{
			while (size() > 0)
				remove(size() - 1);
		}

		protected internal virtual void didAdd(int index, object o)
		{
		}

		protected internal virtual void didRemove(int index, object o)
		{
		}
	}
}

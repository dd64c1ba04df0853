// Stand-in for the java.util collections the files use, with Java's element-wise equality and
// hash codes, over System.Collections.Generic.
using SCG = global::System.Collections.Generic;

namespace java.util
{
	public interface Iterator
	{
		bool hasNext();
		object next();
		void remove();
	}

	public interface Collection : global::System.Collections.IEnumerable
	{
		int size();
		bool isEmpty();
		bool contains(object o);
		bool add(object o);
		bool remove(object o);
		bool addAll(Collection c);
		void clear();
		Iterator iterator();
		object[] toArray();
		object[] toArray(object[] a);
	}

	public interface List : Collection
	{
		object get(int index);
		object set(int index, object element);
		void add(int index, object element);
		object remove(int index);
		int indexOf(object o);
	}

	public interface Set : Collection
	{
	}

	public interface Map
	{
		int size();
		bool isEmpty();
		object get(object key);
		object put(object key, object value);
		object remove(object key);
		bool containsKey(object key);
		void putAll(Map m);
		void clear();
		Set keySet();
		Collection values();
	}

	internal static class Java
	{
		internal static bool eq(object a, object b)
		{
			return a == null ? b == null : a.Equals(b);
		}

		internal static int hash(object o)
		{
			return o == null ? 0 : o.GetHashCode();
		}
	}

	/// <summary>
	/// Reads the list through size and get at each step and keeps no modification count, so it
	/// never throws ConcurrentModificationException as Java's fail-fast ArrayList iterator does.
	/// </summary>
	internal sealed class ListIterator : Iterator
	{
		private readonly List list;
		private int next_ = 0;
		private int last = -1;

		internal ListIterator(List list)
		{
			this.list = list;
		}

		public bool hasNext() { return next_ < list.size(); }

		public object next()
		{
			if (!hasNext())
				throw new NoSuchElementException();
			last = next_++;
			return list.get(last);
		}

		public void remove()
		{
			if (last < 0)
				throw new global::java.lang.IllegalStateException(null);
			list.remove(last);
			next_ = last;
			last = -1;
		}
	}

	public abstract class AbstractCollection : Collection
	{
		public abstract int size();
		public abstract Iterator iterator();
		public virtual bool isEmpty() { return size() == 0; }
		public virtual bool add(object o) { throw new global::java.lang.UnsupportedOperationException(); }

		public virtual bool contains(object o)
		{
			for (Iterator i = iterator(); i.hasNext();)
				if (Java.eq(o, i.next()))
					return true;
			return false;
		}

		public virtual bool remove(object o)
		{
			for (Iterator i = iterator(); i.hasNext();)
				if (Java.eq(o, i.next()))
				{
					i.remove();
					return true;
				}
			return false;
		}

		public virtual bool addAll(Collection c)
		{
			bool changed = false;
			for (Iterator i = c.iterator(); i.hasNext();)
				changed |= add(i.next());
			return changed;
		}

		public virtual void clear()
		{
			for (Iterator i = iterator(); i.hasNext();)
			{
				i.next();
				i.remove();
			}
		}

		public virtual object[] toArray()
		{
			return toArray(new object[0]);
		}

		public virtual object[] toArray(object[] a)
		{
			int n = size();
			if (a.Length < n)
				a = (object[]) global::System.Array.CreateInstance(a.GetType().GetElementType(), n);
			int k = 0;
			for (Iterator i = iterator(); i.hasNext();)
				a[k++] = i.next();
			if (a.Length > n)
				a[n] = null;
			return a;
		}

		public global::System.Collections.IEnumerator GetEnumerator()
		{
			for (Iterator i = iterator(); i.hasNext();)
				yield return i.next();
		}

		public override string ToString()
		{
			global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder("[");
			for (Iterator i = iterator(); i.hasNext();)
			{
				object o = i.next();
				sb.Append(o == this ? "(this Collection)" : global::java.lang.String.valueOf(o));
				if (i.hasNext())
					sb.Append(", ");
			}
			return sb.Append(']').ToString();
		}
	}

	public class ArrayList : AbstractCollection, List
	{
		private readonly SCG.List<object> items;

		public ArrayList() { items = new SCG.List<object>(); }

		public override int size() { return items.Count; }
		public override Iterator iterator() { return new ListIterator(this); }
		public override bool add(object o) { items.Add(o); return true; }
		public override void clear() { items.Clear(); }

		private void check(int index, int size)
		{
			if (index < 0 || index >= size)
				throw new global::java.lang.IndexOutOfBoundsException("Index: " + index + ", Size: " + items.Count);
		}

		public virtual object get(int index) { check(index, items.Count); return items[index]; }

		public virtual object set(int index, object element)
		{
			check(index, items.Count);
			object old = items[index];
			items[index] = element;
			return old;
		}

		public virtual void add(int index, object element) { check(index, items.Count + 1); items.Insert(index, element); }

		public virtual object remove(int index)
		{
			check(index, items.Count);
			object old = items[index];
			items.RemoveAt(index);
			return old;
		}

		public virtual int indexOf(object o)
		{
			for (int i = 0; i < items.Count; i++)
				if (Java.eq(o, items[i]))
					return i;
			return -1;
		}

		public override bool Equals(object o)
		{
			if (o == this)
				return true;
			List other = o as List;
			if (other == null || other.size() != size())
				return false;
			for (int i = 0; i < items.Count; i++)
				if (!Java.eq(items[i], other.get(i)))
					return false;
			return true;
		}

		public override int GetHashCode()
		{
			int h = 1;
			foreach (object e in items)
				h = 31 * h + Java.hash(e);
			return h;
		}
	}

	public class HashSet : AbstractCollection, Set
	{
		private readonly HashMap map = new HashMap();

		public HashSet() { }

		public override int size() { return map.size(); }
		public override Iterator iterator() { return map.keySet().iterator(); }
		public override bool contains(object o) { return map.containsKey(o); }
		public override bool add(object o) { bool had = map.containsKey(o); map.put(o, this); return !had; }
		public override bool remove(object o) { bool had = map.containsKey(o); map.remove(o); return had; }
		public override void clear() { map.clear(); }

		public override bool Equals(object o)
		{
			Set other = o as Set;
			if (other == null || other.size() != size())
				return false;
			for (Iterator i = other.iterator(); i.hasNext();)
				if (!contains(i.next()))
					return false;
			return true;
		}

		public override int GetHashCode()
		{
			int h = 0;
			for (Iterator i = iterator(); i.hasNext();)
				h += Java.hash(i.next());
			return h;
		}
	}

	public class HashMap : Map
	{
		private sealed class Key
		{
			internal readonly object value;
			internal Key(object value) { this.value = value; }
			public override bool Equals(object o) { return o is Key && Java.eq(value, ((Key) o).value); }
			public override int GetHashCode() { return Java.hash(value); }
		}

		private readonly SCG.Dictionary<Key, object> entries = new SCG.Dictionary<Key, object>();
		/// <summary>
		/// Keys in insertion order, which keySet, values, equals, hashCode and ToString walk;
		/// java.util.HashMap promises no iteration order.
		/// </summary>
		private readonly SCG.List<Key> order = new SCG.List<Key>();

		public HashMap() { }
		public HashMap(Map m) { putAll(m); }

		public virtual int size() { return entries.Count; }
		public virtual bool isEmpty() { return entries.Count == 0; }
		public virtual bool containsKey(object key) { return entries.ContainsKey(new Key(key)); }

		public virtual object get(object key)
		{
			object v;
			return entries.TryGetValue(new Key(key), out v) ? v : null;
		}

		public virtual object put(object key, object value)
		{
			Key k = new Key(key);
			object old;
			if (!entries.TryGetValue(k, out old))
				order.Add(k);
			entries[k] = value;
			return old;
		}

		public virtual object remove(object key)
		{
			Key k = new Key(key);
			object old;
			if (entries.TryGetValue(k, out old))
			{
				entries.Remove(k);
				order.Remove(k);
			}
			return old;
		}

		public virtual void putAll(Map m)
		{
			for (Iterator i = m.keySet().iterator(); i.hasNext();)
			{
				object k = i.next();
				put(k, m.get(k));
			}
		}

		public virtual void clear() { entries.Clear(); order.Clear(); }

		public virtual Set keySet()
		{
			return new KeyView(this);
		}

		/// <summary>
		/// Returns a copied list, not a view, so later map changes don't show in it and removing
		/// from it leaves the map as is, unlike Java's live values().
		/// </summary>
		public virtual Collection values()
		{
			ArrayList list = new ArrayList();
			foreach (Key k in order)
				list.add(entries[k]);
			return list;
		}

		private sealed class KeyView : AbstractCollection, Set
		{
			private readonly HashMap map;
			internal KeyView(HashMap map) { this.map = map; }
			public override int size() { return map.size(); }
			public override bool contains(object o) { return map.containsKey(o); }
			public override Iterator iterator() { return new KeyIterator(map); }
		}

		private sealed class KeyIterator : Iterator
		{
			private readonly HashMap map;
			private readonly Key[] keys;
			private int next_ = 0;
			/// <summary>
			/// Copies the keys when made, so later map changes neither show nor throw, while Java's
			/// iterator is fail-fast and throws ConcurrentModificationException.
			/// </summary>
			internal KeyIterator(HashMap map) { this.map = map; keys = map.order.ToArray(); }
			public bool hasNext() { return next_ < keys.Length; }

			public object next()
			{
				if (!hasNext())
					throw new NoSuchElementException();
				return keys[next_++].value;
			}

			/// <summary>
			/// No state check: before next() this reads keys[-1] and fails with an index error, and
			/// a second call quietly removes nothing; Java throws IllegalStateException in both
			/// cases.
			/// </summary>
			public void remove() { map.remove(keys[next_ - 1].value); }
		}

		public override bool Equals(object o)
		{
			Map other = o as Map;
			if (other == null || other.size() != size())
				return false;
			foreach (Key k in order)
				if (!other.containsKey(k.value) || !Java.eq(entries[k], other.get(k.value)))
					return false;
			return true;
		}

		public override int GetHashCode()
		{
			int h = 0;
			foreach (Key k in order)
				h += Java.hash(k.value) ^ Java.hash(entries[k]);
			return h;
		}

		public override string ToString()
		{
			global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder("{");
			foreach (Key k in order)
				sb.Append(sb.Length > 1 ? ", " : "").Append(global::java.lang.String.valueOf(k.value)).Append('=').Append(global::java.lang.String.valueOf(entries[k]));
			return sb.Append('}').ToString();
		}
	}

	public static class Collections
	{
		public static readonly Map EMPTY_MAP = new EmptyMap();

		private sealed class EmptyMap : HashMap
		{
			public override object put(object key, object value) { throw new global::java.lang.UnsupportedOperationException(); }
		}
	}

	public class NoSuchElementException : global::java.lang.RuntimeException
	{
		public NoSuchElementException() { }
	}
}

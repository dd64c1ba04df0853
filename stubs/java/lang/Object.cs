// Stand-in for java.lang.Object: Java's identity, equality and string form over System.Object.
namespace java.lang
{
	[global::System.Serializable]
	public class Object
	{
		public Object()
		{
		}

		/// <summary>
		/// Java's Object has no such constructor, and this one reads nothing from info.
		/// </summary>
		protected Object(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
		}

		public Class getClass()
		{
			return Class.getClass(GetType());
		}

		public virtual bool equals(object o)
		{
			return Equals(o);
		}

		public virtual int hashCode()
		{
			return GetHashCode();
		}

		public virtual string toString()
		{
			return getClass().getName() + "@" + Integer.toHexString(hashCode());
		}

		public override string ToString()
		{
			return toString();
		}
	}
}

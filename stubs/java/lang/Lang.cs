// Stand-in for the small java.lang classes: StringBuilder, System, Enum, Integer, Long, Boolean,
// Runnable and Thread.
namespace java.lang
{
	public sealed class StringBuilder
	{
		private readonly global::System.Text.StringBuilder sb;

		public StringBuilder() { sb = new global::System.Text.StringBuilder(); }
		public StringBuilder(string s) { sb = new global::System.Text.StringBuilder(s); }

		public StringBuilder append(string s) { sb.Append(s ?? "null"); return this; }
		public StringBuilder append(object o) { sb.Append(String.valueOf(o)); return this; }
		public StringBuilder append(char c) { sb.Append(c); return this; }
		public StringBuilder append(int i) { sb.Append(i); return this; }
		public StringBuilder append(long l) { sb.Append(l); return this; }
		public StringBuilder append(bool b) { sb.Append(b ? "true" : "false"); return this; }
		public int length() { return sb.Length; }
		public string toString() { return sb.ToString(); }
		public override string ToString() { return sb.ToString(); }
	}

	public static class System
	{
		public static readonly global::java.io.PrintStream @out = new global::java.io.PrintStream(global::System.Console.Out);

		public static long currentTimeMillis()
		{
			return global::System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
		}

		public static global::java.util.Map getenv()
		{
			// A new mutable HashMap each call, unlike Java's getenv(), which returns an
			// unmodifiable map.
			global::java.util.Map env = new global::java.util.HashMap();
			foreach (global::System.Collections.DictionaryEntry e in global::System.Environment.GetEnvironmentVariables())
				env.put(e.Key, e.Value);
			return env;
		}

		public static string getenv(string name)
		{
			return global::System.Environment.GetEnvironmentVariable(name);
		}
	}

	[global::System.Serializable]
	public abstract class Enum : Object
	{
		private readonly string _name;
		private readonly int _ordinal;

		protected Enum(string name, int ordinal)
		{
			_name = name;
			_ordinal = ordinal;
		}

		public string name() { return _name; }
		public int ordinal() { return _ordinal; }
		public override string toString() { return _name; }

		public static Enum valueOf(Class enumType, string name)
		{
			if (name == null)
				throw new NullPointerException("Name is null");
			global::System.Reflection.MethodInfo values = enumType.getType().GetMethod("values", global::System.Type.EmptyTypes);
			foreach (Enum e in (global::System.Array) values.Invoke(null, null))
				if (e._name == name)
					return e;
			throw new IllegalArgumentException("No enum constant " + enumType.getName() + "." + name);
		}
	}

	public sealed class Integer
	{
		private readonly int value;
		public Integer(int value) { this.value = value; }
		/// <summary>
		/// Always a new instance, while Java's Integer.valueOf returns the same cached object for
		/// values from -128 to 127.
		/// </summary>
		public static Integer valueOf(int i) { return new Integer(i); }
		public static string toHexString(int i) { return i.ToString("x"); }
		public override bool Equals(object o) { return o is Integer && ((Integer) o).value == value; }
		public override int GetHashCode() { return value; }
		public override string ToString() { return value.ToString(); }
	}

	public sealed class Long
	{
		public static readonly Class TYPE = Class.getClass(typeof(long));
		private readonly long value;
		public Long(long value) { this.value = value; }
		/// <summary>
		/// Always a new instance, while Java's Long.valueOf returns cached objects for values from
		/// -128 to 127.
		/// </summary>
		public static Long valueOf(long l) { return new Long(l); }
		public long longValue() { return value; }
		public override bool Equals(object o) { return o is Long && ((Long) o).value == value; }
		public override int GetHashCode() { return (int) (value ^ (long) ((ulong) value >> 32)); }
		public override string ToString() { return value.ToString(); }
	}

	public sealed class Boolean
	{
		public static readonly Boolean TRUE = new Boolean(true);
		public static readonly Boolean FALSE = new Boolean(false);
		private readonly bool value;
		public Boolean(bool value) { this.value = value; }
		public static Boolean valueOf(bool b) { return b ? TRUE : FALSE; }
		public bool booleanValue() { return value; }
		public override bool Equals(object o) { return o is Boolean && ((Boolean) o).value == value; }
		public override int GetHashCode() { return value ? 1231 : 1237; }
		public override string ToString() { return value ? "true" : "false"; }
	}

	public interface Runnable
	{
		void run();
	}

	public class Thread : Object, Runnable
	{
		private readonly Runnable target;

		public Thread() { }
		public Thread(Runnable target) { this.target = target; }

		public virtual void run()
		{
			if (target != null)
				target.run();
		}

		public virtual void start()
		{
			global::System.Threading.Thread t = new global::System.Threading.Thread(run);
			// A background thread does not keep the process alive, while a Java thread is
			// non-daemon by default and the JVM waits for it.
			t.IsBackground = true;
			t.Start();
		}
	}
}

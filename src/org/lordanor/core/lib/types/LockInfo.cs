/*
 * Holds the URL, user name and time of a lock. All three are set once in the constructor and only
 * exposed through getters, so an instance never changes after it is created.
 */
namespace org.lordanor.core.lib.types
{
	
	
	public class LockInfo : global::java.lang.Object
	{
		/// <summary>
		/// Stored exactly as given; the constructor does not check or convert it.
		/// </summary>
		private long time;
		private string username;
		private string url;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{159, 151, 104, 103, 103, 103})]
		public LockInfo(string url, string username, long time) : base()
		{
			this.time = time;
			this.username = username;
			this.url = url;
		}

		public virtual long getTime()
		{
			return this.time;
		}

		public virtual string getUsername()
		{
			return this.username;
		}

		public virtual string getUrl()
		{
			return this.url;
		}
	}
}

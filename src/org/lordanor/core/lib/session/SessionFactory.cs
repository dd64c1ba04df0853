/*
 * Supplies the default session; getDefaultSession always returns null, so callers must cope with
 * having no default.
 */
namespace org.lordanor.core.lib.session
{
	
	
	public class SessionFactory : global::java.lang.Object
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(3)]
		public SessionFactory() : base()
		{
		}

		public static string getDefaultSession()
		{
			return null;
		}
	}
}

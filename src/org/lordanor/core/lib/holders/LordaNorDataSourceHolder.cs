/*
 * Holds one ILordaNorDataSource in a public field, which stays null until a caller assigns it.
 */
using System;
using System.Runtime.CompilerServices;

namespace org.lordanor.core.lib.holders
{
	public class LordaNorDataSourceHolder : java.lang.Object
	{
		public org.lordanor.core.lib.types.ILordaNorDataSource lordaNorDataSource;	}
}

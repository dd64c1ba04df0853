/*
 * Pairs one repository directory entry with the entries beneath it. It is a plain holder with no
 * XML binding attributes, and both values are only stored and returned.
 */
using System;

namespace org.lordanor.dosgi.repository.descriptor
{
	public class RepositoryDirEntryStruct : global::java.lang.Object
	{
		[global::IKVM.Attributes.LineNumberTableAttribute(4)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RepositoryDirEntryStruct()
		{
		}

		public virtual global::org.lordanor.dosgi.repository.descriptor.RepositoryDirEntry getEntry()
		{
			return this.entry;
		}

		public virtual void setEntry(global::org.lordanor.dosgi.repository.descriptor.RepositoryDirEntry entry)
		{
			this.entry = entry;
		}

		public virtual global::org.lordanor.dosgi.repository.descriptor.RepositoryDirEntry[] getSubEntries()
		{
			return this.subEntries;
		}

		/// <summary>
		/// The caller's array is kept by reference, not copied, so later changes to it show through
		/// getSubEntries. Null is stored as is.
		/// </summary>
		public virtual void setSubEntries(global::org.lordanor.dosgi.repository.descriptor.RepositoryDirEntry[] subEntries)
		{
			this.subEntries = subEntries;
		}

		private global::org.lordanor.dosgi.repository.descriptor.RepositoryDirEntry entry;

		private global::org.lordanor.dosgi.repository.descriptor.RepositoryDirEntry[] subEntries;
	}
}

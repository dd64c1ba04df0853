// Stand-in for antlr.collections.impl.BitSet: a set of token types, word i holding types 64*i to
// 64*i+63.
namespace antlr.collections.impl
{
	public class BitSet
	{
		private readonly long[] bits;

		public BitSet(long[] bits)
		{
			this.bits = bits;
		}

		public bool member(int el)
		{
			int word = el >> 6;
			return word < bits.Length && (bits[word] & (1L << (el & 63))) != 0;
		}
	}
}

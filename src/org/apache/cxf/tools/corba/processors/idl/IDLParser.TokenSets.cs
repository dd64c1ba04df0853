/*
 * Declares the token-name table and the lookahead bit sets that the IDL parser's rule methods
 * consult, plus the constructor that wires them into the ANTLR LL(k) base parser. Each
 * mk_tokenSet_ method returns a fresh long array in the word layout of an antlr BitSet, where bit
 * t%64 of word t/64 marks token type t. Rule methods use the sets in two ways: member(LA(1))
 * decides whether a loop such as the export list in value_abs_full_dcl goes on, and consumeUntil
 * skips input after a reported error. The constructor has to run before any rule, since it
 * installs the names used in error reports and the AST factory every rule builds nodes with.
 */
namespace org.apache.cxf.tools.corba.processors.idl
{
	public sealed partial class IDLParser : antlr.LLkParser, IDLTokenTypes
	{
		/// <summary>
		/// Indexed by token type; the constructor hands this same array to the base parser's
		/// tokenNames, so error reports can show a token's name instead of its number.
		/// </summary>
		public static readonly string[] _tokenNames;
		/// <summary>
		/// Each set is tested with member on a lookahead token type. In the rules shown,
		/// _tokenSet_17 decides whether value_abs_full_dcl reads another export, while 10, 16, 23,
		/// 24, 25 and 36 serve for recovery: outside guessing mode a failed rule reports the error,
		/// consumes one token, then consumeUntil discards tokens until one in its set appears. If a
		/// rule's recovery set lacks a token that can follow it, recovery skips past valid input;
		/// if it holds too many, parsing resumes too early.
		/// </summary>
		public static readonly antlr.collections.impl.BitSet _tokenSet_0, _tokenSet_1, _tokenSet_2, _tokenSet_3, _tokenSet_4, _tokenSet_5, _tokenSet_6, _tokenSet_7,
			_tokenSet_8, _tokenSet_9, _tokenSet_10, _tokenSet_11, _tokenSet_12, _tokenSet_13, _tokenSet_14, _tokenSet_15,
			_tokenSet_16, _tokenSet_17, _tokenSet_18, _tokenSet_19, _tokenSet_20, _tokenSet_21, _tokenSet_22, _tokenSet_23,
			_tokenSet_24, _tokenSet_25, _tokenSet_26, _tokenSet_27, _tokenSet_28, _tokenSet_29, _tokenSet_30, _tokenSet_31,
			_tokenSet_32, _tokenSet_33, _tokenSet_34, _tokenSet_35, _tokenSet_36, _tokenSet_37, _tokenSet_38, _tokenSet_39,
			_tokenSet_40, _tokenSet_41, _tokenSet_42, _tokenSet_43, _tokenSet_44, _tokenSet_45, _tokenSet_46, _tokenSet_47,
			_tokenSet_48, _tokenSet_49, _tokenSet_50, _tokenSet_51, _tokenSet_52, _tokenSet_53, _tokenSet_54, _tokenSet_55,
			_tokenSet_56, _tokenSet_57, _tokenSet_58, _tokenSet_59, _tokenSet_60, _tokenSet_61, _tokenSet_62, _tokenSet_63,
			_tokenSet_64, _tokenSet_65, _tokenSet_66, _tokenSet_67, _tokenSet_68, _tokenSet_69, _tokenSet_70, _tokenSet_71;

		/// <summary>
		/// k is the lookahead depth given to LLkParser, which bounds how far LT and LA may peek
		/// ahead.
		/// </summary>
		public IDLParser(antlr.TokenBuffer tokenBuf, int k) : base(tokenBuf, k)
		{
			// Installed first so that any error reported later, including during the first rule
			// call, can print token names.
			tokenNames = _tokenNames;
			// Must come before the factory is built, because the next line reads the map's value
			// once, when the factory is constructed.
			buildTokenTypeASTClassMap();
			// Every rule method creates and links its tree nodes through this factory, so it must
			// exist before the first rule is called.
			astFactory = new antlr.ASTFactory(getTokenTypeToASTClassMap());
		}

		// No token type has a node class of its own: every node is a CommonAST.
		private void buildTokenTypeASTClassMap()
		{
			tokenTypeToASTClassMap = null;
		}

		// Sets 22, 26-30, 32, 33, 42 and 44-46 have no user among the rules here and stay empty.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_0()
		{
			// Four words cover token types 0 to 255; type t is read at word t/64, bit t%64, so,
			// for instance, type 70 would be bit 6 of the second word. The two trailing zero words
			// add no members.
			long[] data = new long[]{4683743887234953232L, 8589934598L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_1()
		{
			// Each call builds a new array, so no two sets share storage, even where their words
			// happen to match.
			long[] data = new long[]{4611686293054345232L, 8589934596L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_2()
		{
			// With only two words, only token types 0 to 127 can be members of this set.
			long[] data = new long[]{36864L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_3()
		{
			long[] data = new long[]{561152L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_4()
		{
			long[] data = new long[]{14355223812243456L, 2048L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_5()
		{
			long[] data = new long[]{4611721202816417792L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_6()
		{
			long[] data = new long[]{844424930131968L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_7()
		{
			long[] data = new long[]{16809984L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_8()
		{
			long[] data = new long[]{16L, 512L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_9()
		{
			long[] data = new long[]{131088L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_10()
		{
			// A single bit in the first word makes this a one-member set; set 8 has the same first
			// word plus one bit in its second word.
			long[] data = new long[]{16L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_11()
		{
			long[] data = new long[]{16777216L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_12()
		{
			// The first word is negative only because its bit 63 is set; as a two's-complement
			// long it is still a plain bit pattern, not a signed amount.
			long[] data = new long[]{-6989595417771835392L, 3073L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_13()
		{
			long[] data = new long[]{16908304L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_14()
		{
			long[] data = new long[]{16810000L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_15()
		{
			// Shares its second word with set 20; the two sets differ only in the first word.
			long[] data = new long[]{1649267441664L, 548682072064L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_16()
		{
			long[] data = new long[]{4096L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_17()
		{
			// The second word here also appears in set 24, so a change to one of these two sets
			// does not carry over to the other.
			long[] data = new long[]{-8574855889469374464L, 124985L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_18()
		{
			long[] data = new long[]{4611686293053685776L, 4L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_19()
		{
			// Has the same second word as set 12, so only the first word tells the two sets apart.
			long[] data = new long[]{-7421940981999403008L, 3073L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_20()
		{
			long[] data = new long[]{1649276026880L, 548682072064L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_21()
		{
			// Like sets 12 and 19, its first word is negative because bit 63 is set.
			long[] data = new long[]{-9205366434438119424L, 2049L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_22()
		{
			long[] data = new long[]{0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_23()
		{
			// Holds the same words as set 31, yet each call still returns its own array.
			long[] data = new long[]{131072L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_24()
		{
			// Differs from set 17 only in its first word; the second words are equal.
			long[] data = new long[]{-8574855889462026240L, 124985L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_25()
		{
			long[] data = new long[]{528384L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_26()
		{
			long[] data = new long[]{0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_27()
		{
			long[] data = new long[]{0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_28()
		{
			long[] data = new long[]{0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_29()
		{
			long[] data = new long[]{0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_30()
		{
			long[] data = new long[]{0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_31()
		{
			long[] data = new long[]{131072L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_32()
		{
			long[] data = new long[]{0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_33()
		{
			long[] data = new long[]{0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_34()
		{
			// Like sets 37 to 41, it has 4 as its second word and differs from them only in the
			// first.
			long[] data = new long[]{4611686018444214288L, 4L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_35()
		{
			// Uses the two-word form, so unlike its neighbours 34 and 37, no token type at 128 or
			// above can be a member.
			long[] data = new long[]{4611686018444328960L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_36()
		{
			long[] data = new long[]{4611686018427551744L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_37()
		{
			long[] data = new long[]{4611686018712649744L, 4L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_38()
		{
			long[] data = new long[]{4611686019249520656L, 4L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_39()
		{
			long[] data = new long[]{4611686020323262480L, 4L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_40()
		{
			long[] data = new long[]{4611686026765713424L, 4L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_41()
		{
			long[] data = new long[]{4611686052535517200L, 4L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_42()
		{
			long[] data = new long[]{0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_43()
		{
			// Has 4 as its second word, the same as sets 34 and 37 to 41, but a different first
			// word.
			long[] data = new long[]{4611686018427420672L, 4L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_44()
		{
			long[] data = new long[]{0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_45()
		{
			long[] data = new long[]{0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_46()
		{
			long[] data = new long[]{0L, 0L};
			return data;
		}
	}
}

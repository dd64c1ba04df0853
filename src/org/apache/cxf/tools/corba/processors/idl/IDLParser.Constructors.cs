/*
 * Supplies the IDL parser's static tables and constructors: the token-name table indexed by token
 * type, and the token sets that rule methods test with member and pass to consumeUntil when
 * recovering. Each mk_tokenSet method returns a fresh array of 64-bit words, and the static
 * constructor wraps every one in an ANTLR BitSet once, before any rule can read a _tokenSet field.
 * The constructors fix the lookahead depth and build the AST factory that every rule calls through
 * create and addASTChild, so a parser must come from one of them before any rule runs.
 */
using System;

namespace org.apache.cxf.tools.corba.processors.idl
{
	public sealed partial class IDLParser:antlr.LLkParser, IDLTokenTypes
	{
		/// <summary>
		/// Returns the words behind _tokenSet_47. In an ANTLR BitSet word k holds token types 64k
		/// to 64k+63, type t at bit t mod 64, so four words cover types 0 to 255.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{187, 29, 127, 10})]
		private static long[] mk_tokenSet_47()
		{
			// A negative literal only means bit 63 of its word is set; the two trailing zero words
			// add no members.
			long[] data = new long[]{-2377900603386646542L, 549348962299L, 0L, 0L};
			return data;
		}
		/// <summary>
		/// The attributes on these methods carry metadata only; what a set holds is decided by the
		/// array the body returns.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[]{187, 34, 120})]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_48()
		{
			// Two words cover types 0 to 127, so this set holds no type above 127.
			long[] data = new long[]{4611791571543818256L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{187, 39, 127, 10})]
		private static long[] mk_tokenSet_49()
		{
			// Each call allocates a new array, so the sets built in the static constructor never
			// share words with one another.
			long[] data = new long[]{5242233697708781554L, 548750123274L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{187, 44, 117})]
		private static long[] mk_tokenSet_50()
		{
			// _tokenSet_55 has this same first word plus a nonzero second word, so it holds every
			// member of _tokenSet_50 and more.
			long[] data = new long[]{32784L, 0L};
			return data;
		}
		[global::IKVM.Attributes.LineNumberTable(new byte[]{187, 49, 127, 7})]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_51()
		{
			long[] data = new long[]{-7421940981999394816L, 3073L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.LineNumberTable(new byte[]{187, 54, 120})]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_52()
		{
			// As with the other sets, each literal is a bit pattern to compare word by word, not a
			// count or a token type.
			long[] data = new long[]{432345564227575808L, 0L};
			return data;
		}
		[global::IKVM.Attributes.LineNumberTable(new byte[]{187, 59, 117})]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_53()
		{
			long[] data = new long[]{40960L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{187, 64, 120})]
		private static long[] mk_tokenSet_54()
		{
			long[] data = new long[]{4611686018427387904L, 0L};
			return data;
		}
		[global::IKVM.Attributes.LineNumberTable(new byte[]{187, 69, 127, 0})]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_55()
		{
			long[] data = new long[]{32784L, 2L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{187, 74, 127, 7})]
		private static long[] mk_tokenSet_56()
		{
			long[] data = new long[]{-9205366434438119424L, 2081L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{187, 79, 127, 1})]
		private static long[] mk_tokenSet_57()
		{
			// _tokenSet_57 and _tokenSet_64 share this first word and differ only in the second.
			long[] data = new long[]{16L, 768L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{187, 84, 127, 7})]
		private static long[] mk_tokenSet_58()
		{
			// _tokenSet_58 and _tokenSet_61 share this second word and differ only in the first,
			// so an edit to one does not carry over to the other.
			long[] data = new long[]{-8574855889453637632L, 598861881L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{187, 89, 127, 7})]
		private static long[] mk_tokenSet_59()
		{
			// _tokenSet_59 and _tokenSet_62 likewise share their second word and differ only in
			// the first.
			long[] data = new long[]{-5116097972785709040L, 4262945L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.LineNumberTable(new byte[]{187, 94, 127, 10})]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_60()
		{
			// Like _tokenSet_47 and _tokenSet_63, this set uses four words, the last two zero.
			long[] data = new long[]{-6196953336277385230L, 548749731849L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.LineNumberTable(new byte[]{187, 99, 127, 7})]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_61()
		{
			long[] data = new long[]{-8574855889462026240L, 598861881L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{187, 104, 127, 7})]
		private static long[] mk_tokenSet_62()
		{
			long[] data = new long[]{-5116097972785676272L, 4262945L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.LineNumberTable(new byte[]{187, 109, 127, 10})]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_63()
		{
			long[] data = new long[]{-6196953336286855182L, 549348567097L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{187, 114, 127, 1})]
		private static long[] mk_tokenSet_64()
		{
			long[] data = new long[]{16L, 262144L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{187, 119, 127, 4})]
		private static long[] mk_tokenSet_65()
		{
			// _tokenSet_65 and _tokenSet_69 share this second word and differ only in the first.
			long[] data = new long[]{4096L, 134217728L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{187, 124, 127, 0})]
		private static long[] mk_tokenSet_66()
		{
			// A zero first word leaves types 0 to 63 out of _tokenSet_66; _tokenSet_67 has the
			// same second word plus first-word bits, so it holds every member of this set.
			long[] data = new long[]{0L, 61964288L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.LineNumberTable(new byte[]{187, 129, 127, 4})]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_67()
		{
			// A superset of _tokenSet_66; clearing these first-word bits would make the two sets
			// equal.
			long[] data = new long[]{8192L, 61964288L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{187, 134, 127, 7})]
		private static long[] mk_tokenSet_68()
		{
			// _tokenSet_68 and _tokenSet_70 share this second word and differ only in the first.
			long[] data = new long[]{-8574855889465180160L, 536995897L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{187, 139, 127, 4})]
		private static long[] mk_tokenSet_69()
		{
			long[] data = new long[]{524288L, 134217728L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.LineNumberTable(new byte[]{187, 144, 127, 7})]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private static long[] mk_tokenSet_70()
		{
			long[] data = new long[]{-8574855889465171968L, 536995897L, 0L, 0L};
			return data;
		}
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{187, 149, 117})]
		private static long[] mk_tokenSet_71()
		{
			// Like the other two-word sets, this one holds no type above 127.
			long[] data = new long[]{544784L, 0L};
			return data;
		}


		/// <summary>
		/// Chains to the constructor taking a token buffer and a depth, with 4 as the lookahead
		/// depth k, enough for the LA(3) test in unsigned_int.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{159, 182, 104})]
		public IDLParser(antlr.TokenBuffer tokenBuf):this(tokenBuf, 4)
		{
		}

		/// <summary>
		/// Takes an existing shared input state and passes the same depth of 4 straight to the base
		/// class.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{5, 106, 107, 102, 113})]
		public IDLParser(antlr.ParserSharedInputState state):base(state, 4)
		{
			// The base class uses this instance table to name tokens in its messages; the static
			// constructor has filled _tokenNames before any instance exists.
			tokenNames = _tokenNames;
			// Built before the factory because the next line hands the factory the map as it
			// stands at that moment.
			buildTokenTypeASTClassMap();
			// Every rule method calls astFactory.create and addASTChild, so no rule may run before
			// this assignment.
			astFactory = new antlr.ASTFactory(getTokenTypeToASTClassMap());
		}

		/// <summary>
		/// C# runs this static constructor once, before any instance is created or static member is
		/// used, so rule methods never see an unassigned set or name table.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[]{185, 181, 255, 163, 193, 160, 128, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69, 239, 69})]
        static IDLParser()
		{
			{
				// Index i holds the display name of token type i: keywords stand in quotes,
				// punctuation bare, and entries such as "<0>" and "<2>" fill types with no name,
				// which is why the Tokens class tries the quoted form first. Names need not be
				// unique: "a comment" appears twice, so Array.IndexOf finds only the first of the
				// two.
				_tokenNames = new System.String[]{@"<0>", @"EOF", @"<2>", @"NULL_TREE_LOOKAHEAD", @";", @"""abstract""", @"""local""", @"""interface""", @"""custom""", @"""valuetype""", @"""eventtype""", @"""module""", @"{", @"}", @":", @",", @"::", @"an identifer", @"""truncatable""", @"""supports""", @"""public""", @"""private""", @"""factory""", @"(", @")", @"""in""", @"""const""", @"=", @"|", @"^", @"&", @"<<", @">>", @"+", @"-", @"*", @"/", @"%", @"~", @"""TRUE""", @"""FALSE""", @"""typedef""", @"""native""", @"""float""", @"""double""", @"""long""", @"""short""", @"""unsigned""", @"""char""", @"""wchar""", @"""boolean""", @"""octet""", @"""any""", @"""Object""", @"""struct""", @"""union""", @"""switch""", @"""case""", @"""default""", @"""enum""", @"""sequence""", @"<", @">", @"""string""", @"""wstring""", @"[", @"]", @"""exception""", @"""oneway""", @"""void""", @"""out""", @"""inout""", @"""raises""", @"""context""", @"""fixed""", @"""ValueBase""", @"""import""", @"""typeid""", @"""typeprefix""", @"""readonly""", @"""attribute""", @"""getraises""", @"""setraises""", @"""component""", @"""provides""", @"""uses""", @"""multiple""", @"""emits""", @"""publishes""", @"""consumes""", @"""home""", @"""manages""", @"""primarykey""", @"""finder""", @"an integer value", @"an octal value", @"a hexadecimal value value", @"a string literal", @"a wide string literal", @"a character literal", @"a wide character literal", @"FIXED", @"a floating point value", @"?", @".", @"!", @"white space", @"a preprocessor directive", @"a comment", @"a comment", @"an escape sequence", @"an escaped character value", @"a digit", @"a non-zero digit", @"an octal digit", @"a hexadecimal digit", @"an escaped identifer"};
				// The sets are independent of one another, so the order of these assignments
				// carries no meaning; each only needs its mk_tokenSet method.
				_tokenSet_0 = new antlr.collections.impl.BitSet(mk_tokenSet_0());
				_tokenSet_1 = new antlr.collections.impl.BitSet(mk_tokenSet_1());
				_tokenSet_2 = new antlr.collections.impl.BitSet(mk_tokenSet_2());
				_tokenSet_3 = new antlr.collections.impl.BitSet(mk_tokenSet_3());
				_tokenSet_4 = new antlr.collections.impl.BitSet(mk_tokenSet_4());
				_tokenSet_5 = new antlr.collections.impl.BitSet(mk_tokenSet_5());
				_tokenSet_6 = new antlr.collections.impl.BitSet(mk_tokenSet_6());
				_tokenSet_7 = new antlr.collections.impl.BitSet(mk_tokenSet_7());
				_tokenSet_8 = new antlr.collections.impl.BitSet(mk_tokenSet_8());
				_tokenSet_9 = new antlr.collections.impl.BitSet(mk_tokenSet_9());
				_tokenSet_10 = new antlr.collections.impl.BitSet(mk_tokenSet_10());
				_tokenSet_11 = new antlr.collections.impl.BitSet(mk_tokenSet_11());
				_tokenSet_12 = new antlr.collections.impl.BitSet(mk_tokenSet_12());
				_tokenSet_13 = new antlr.collections.impl.BitSet(mk_tokenSet_13());
				_tokenSet_14 = new antlr.collections.impl.BitSet(mk_tokenSet_14());
				_tokenSet_15 = new antlr.collections.impl.BitSet(mk_tokenSet_15());
				_tokenSet_16 = new antlr.collections.impl.BitSet(mk_tokenSet_16());
				_tokenSet_17 = new antlr.collections.impl.BitSet(mk_tokenSet_17());
				_tokenSet_18 = new antlr.collections.impl.BitSet(mk_tokenSet_18());
				_tokenSet_19 = new antlr.collections.impl.BitSet(mk_tokenSet_19());
				_tokenSet_20 = new antlr.collections.impl.BitSet(mk_tokenSet_20());
				_tokenSet_21 = new antlr.collections.impl.BitSet(mk_tokenSet_21());
				_tokenSet_22 = new antlr.collections.impl.BitSet(mk_tokenSet_22());
				_tokenSet_23 = new antlr.collections.impl.BitSet(mk_tokenSet_23());
				_tokenSet_24 = new antlr.collections.impl.BitSet(mk_tokenSet_24());
				_tokenSet_25 = new antlr.collections.impl.BitSet(mk_tokenSet_25());
				_tokenSet_26 = new antlr.collections.impl.BitSet(mk_tokenSet_26());
				_tokenSet_27 = new antlr.collections.impl.BitSet(mk_tokenSet_27());
				_tokenSet_28 = new antlr.collections.impl.BitSet(mk_tokenSet_28());
				_tokenSet_29 = new antlr.collections.impl.BitSet(mk_tokenSet_29());
				_tokenSet_30 = new antlr.collections.impl.BitSet(mk_tokenSet_30());
				// _tokenSet_31 is where fixed_pt_const_type resumes after an error.
				_tokenSet_31 = new antlr.collections.impl.BitSet(mk_tokenSet_31());
				_tokenSet_32 = new antlr.collections.impl.BitSet(mk_tokenSet_32());
				_tokenSet_33 = new antlr.collections.impl.BitSet(mk_tokenSet_33());
				// _tokenSet_34 through _tokenSet_41, apart from 35 and 36, are the recovery sets
				// of the constant-expression levels from or down to mult.
				_tokenSet_34 = new antlr.collections.impl.BitSet(mk_tokenSet_34());
				// _tokenSet_35 is both a lookahead test in signed_int and unsigned_int and the
				// recovery set of several rules, so changing its words changes parsing choices as
				// well as recovery.
				_tokenSet_35 = new antlr.collections.impl.BitSet(mk_tokenSet_35());
				// _tokenSet_36 is the recovery set shared by octet_type and floating_pt_type.
				_tokenSet_36 = new antlr.collections.impl.BitSet(mk_tokenSet_36());
				_tokenSet_37 = new antlr.collections.impl.BitSet(mk_tokenSet_37());
				_tokenSet_38 = new antlr.collections.impl.BitSet(mk_tokenSet_38());
				_tokenSet_39 = new antlr.collections.impl.BitSet(mk_tokenSet_39());
				_tokenSet_40 = new antlr.collections.impl.BitSet(mk_tokenSet_40());
				_tokenSet_41 = new antlr.collections.impl.BitSet(mk_tokenSet_41());
				_tokenSet_42 = new antlr.collections.impl.BitSet(mk_tokenSet_42());
				// _tokenSet_43 is the recovery set of positive_int_const.
				_tokenSet_43 = new antlr.collections.impl.BitSet(mk_tokenSet_43());
				_tokenSet_44 = new antlr.collections.impl.BitSet(mk_tokenSet_44());
				_tokenSet_45 = new antlr.collections.impl.BitSet(mk_tokenSet_45());
				_tokenSet_46 = new antlr.collections.impl.BitSet(mk_tokenSet_46());
				_tokenSet_47 = new antlr.collections.impl.BitSet(mk_tokenSet_47());
				_tokenSet_48 = new antlr.collections.impl.BitSet(mk_tokenSet_48());
				_tokenSet_49 = new antlr.collections.impl.BitSet(mk_tokenSet_49());
				_tokenSet_50 = new antlr.collections.impl.BitSet(mk_tokenSet_50());
				_tokenSet_51 = new antlr.collections.impl.BitSet(mk_tokenSet_51());
				_tokenSet_52 = new antlr.collections.impl.BitSet(mk_tokenSet_52());
				_tokenSet_53 = new antlr.collections.impl.BitSet(mk_tokenSet_53());
				_tokenSet_54 = new antlr.collections.impl.BitSet(mk_tokenSet_54());
				_tokenSet_55 = new antlr.collections.impl.BitSet(mk_tokenSet_55());
				_tokenSet_56 = new antlr.collections.impl.BitSet(mk_tokenSet_56());
				_tokenSet_57 = new antlr.collections.impl.BitSet(mk_tokenSet_57());
				_tokenSet_58 = new antlr.collections.impl.BitSet(mk_tokenSet_58());
				_tokenSet_59 = new antlr.collections.impl.BitSet(mk_tokenSet_59());
				_tokenSet_60 = new antlr.collections.impl.BitSet(mk_tokenSet_60());
				_tokenSet_61 = new antlr.collections.impl.BitSet(mk_tokenSet_61());
				_tokenSet_62 = new antlr.collections.impl.BitSet(mk_tokenSet_62());
				_tokenSet_63 = new antlr.collections.impl.BitSet(mk_tokenSet_63());
				_tokenSet_64 = new antlr.collections.impl.BitSet(mk_tokenSet_64());
				_tokenSet_65 = new antlr.collections.impl.BitSet(mk_tokenSet_65());
				_tokenSet_66 = new antlr.collections.impl.BitSet(mk_tokenSet_66());
				_tokenSet_67 = new antlr.collections.impl.BitSet(mk_tokenSet_67());
				_tokenSet_68 = new antlr.collections.impl.BitSet(mk_tokenSet_68());
				_tokenSet_69 = new antlr.collections.impl.BitSet(mk_tokenSet_69());
				_tokenSet_70 = new antlr.collections.impl.BitSet(mk_tokenSet_70());
				// With this last assignment every _tokenSet field from 0 to 71 is set.
				_tokenSet_71 = new antlr.collections.impl.BitSet(mk_tokenSet_71());
			}
		}
	}
}

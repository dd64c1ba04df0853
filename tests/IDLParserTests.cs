/*
 * Drives the IDL parser one grammar rule at a time from hand-built token streams and checks the
 * trees it builds. The nested token source turns space-separated text into tokens. Parse feeds
 * those tokens through a token buffer into a single chosen rule and requires that the rule
 * consumed all of them. Reported captures what the parser prints to standard error, so a test can
 * check both the error message and the tree left after recovery.
 */
using System;
using org.apache.cxf.tools.corba.processors.idl;
using Xunit;

namespace Tests
{
	public class IDLParserTests
	{
		// Tokens from space-separated IDL: keywords and punctuation by their place in the token names,
		// "..." a string literal, digits an integer, anything else an identifier.
		private sealed class Tokens : antlr.TokenStream
		{
			/// <summary>
			/// The constructor builds every token up front and nextToken hands them out in order,
			/// so this queue is the only state shared between the two.
			/// </summary>
			private readonly System.Collections.Generic.Queue<antlr.Token> queue = new System.Collections.Generic.Queue<antlr.Token>();

			public Tokens(string idl)
			{
				string[] lines = idl.Split('\n');
				for (int line = 0; line < lines.Length; line++)
				{
					foreach (string w in lines[line].Split(' ', StringSplitOptions.RemoveEmptyEntries))
					{
						// A leading quote decides at once, so a quoted word never reaches the
						// token-name lookups; otherwise a negative IndexOf means no quoted token
						// name matched and the next lookup is tried.
						int type = w[0] == '"' ? IDLTokenTypes.STRING_LITERAL : Array.IndexOf(IDLParser._tokenNames, "\"" + w + "\"");
						type = type >= 0 ? type : Array.IndexOf(IDLParser._tokenNames, w);
						// Only the first character is checked, so any word starting with a digit
						// becomes an INT and every other unmatched word becomes an identifier.
						type = type >= 0 ? type : char.IsDigit(w[0]) ? IDLTokenTypes.INT : IDLTokenTypes.IDENT;
						// The loop index is 0-based, so one is added to get 1-based line numbers.
						queue.Enqueue(new antlr.Token(type, w, line + 1));
					}
				}
			}

			public antlr.Token nextToken()
			{
				return queue.Count > 0 ? queue.Dequeue() : new antlr.Token(IDLTokenTypes.EOF, "<EOF>", 0);
			}
		}

		/// <summary>
		/// Runs one rule and returns the text of the tree it built, or null through the
		/// null-conditional when it built none.
		/// </summary>
		private static string Parse(string idl, Action<IDLParser> rule)
		{
			IDLParser parser = new IDLParser(new antlr.TokenBuffer(new Tokens(idl)));
			rule(parser);
			// LA(1) is the type of the next unconsumed token; anything other than EOF means the
			// rule stopped early, and the test fails rather than passing with input left over.
			Assert.Equal(IDLTokenTypes.EOF, parser.LA(1));
			return parser.getAST()?.toStringList();
		}

		[Theory]
		[InlineData("unsigned long long", "(unsigned long long)")]
		[InlineData("long long", "(long long)")]
		[InlineData("long double", "(long double)")]
		[InlineData("sequence < long , 10 >", "(sequence long 10)")]
		[InlineData("string < 8 >", "(string 8)")]
		[InlineData("fixed < 9 , 2 >", "(fixed 9 2)")]
		[InlineData(":: M :: T", "(:: (:: M) T)")]
		[InlineData("struct S { long a ; short b [ 2 ] , c ; }", "(struct S long a short ([ b 2) c)")]
		[InlineData("union U switch ( long ) { case 1 : case 2 : long a ; default : string b ; }", "(union U long (case 1) (case 2) long a default string b)")]
		[InlineData("enum E { A , B }", "(enum E A B)")]
		public void TypeSpecBuildsTreeOfEachKind(string idl, string tree)
		{
			// In toStringList form a parenthesised group is a node followed by its children, so
			// "(fixed 9 2)" is a fixed node whose children are 9 and 2.
			Assert.Equal(tree, Parse(idl, p => p.type_spec()));
		}

		[Fact]
		public void ConstExpressionTreeFollowsPrecedence()
		{
			// The loosest operator is at the root and each tighter one nests below it (| then ^,
			// &, <<, +, *), while unary minus and ~ attach directly to their operand.
			Assert.Equal("(| 1 (^ 2 (& 3 (<< (+ 4 (* 5 (- 6))) (~ 7)))))", Parse("1 | 2 ^ 3 & 4 + 5 * - 6 << ~ 7", p => p.or_expr()));
		}

		[Fact]
		public void ValueHeaderKeepsTruncatableBasesAndSupports()
		{
			// Truncatable stays a child of the ':' node ahead of the bases, and the scoped name M
			// :: B keeps the same nested '::' shape that the type-spec rows show.
			Assert.Equal("(valuetype V (: truncatable A (:: M B) C) (supports I J))",
				Parse("valuetype V : truncatable A , M :: B , C supports I , J", p => p.value_header()));
		}

		[Theory]
		[InlineData("void op ( in long a , out string b ) raises ( E , F ) context ( \"x\" ) ;", "void op (in long a) (out string b) (raises E F) (context \"x\")")]
		[InlineData("public long a , b ;", "public long a b")]
		[InlineData("factory make ( in long a , in E b ) raises ( X ) ;", "(factory make (in long a) (in E b) (raises X))")]
		[InlineData("readonly attribute long a , b ;", "(attribute readonly long a b)")]
		[InlineData("const long N = ( 1 + 2 ) * 3 ;", "(const long N (* (+ 1 2) 3))")]
		[InlineData("typedef sequence < octet > Bytes ;", "(typedef (sequence octet) Bytes)")]
		[InlineData("exception E { string why ; } ;", "(exception E string why)")]
		[InlineData("typeid V \"IDL:V:1.0\" ;", "(typeid V \"IDL:V:1.0\")")]
		public void ValueElementTakesEachBranch(string idl, string tree)
		{
			// Some branches root their tree at a keyword node (factory, attribute, const, typedef,
			// exception, typeid), while an operation and a public state member come back as a flat
			// list of siblings with no outer group.
			Assert.Equal(tree, Parse(idl, p => p.value_element()));
		}

		[Fact]
		public void AttributeKeepsItsExceptionClauses()
		{
			Assert.Equal("(attribute long level (getraises Denied) (setraises Denied (:: (:: Bank) Closed)))",
				Parse("attribute long level getraises ( Denied ) setraises ( Denied , :: Bank :: Closed ) ;", p => p.value_element()));
			// A readonly attribute takes a plain raises clause and keeps it as a raises node,
			// unlike the getraises and setraises pair above.
			Assert.Equal("(attribute readonly string owner (raises Denied))", Parse("readonly attribute string owner raises ( Denied ) ;", p => p.value_element()));
			string ast = null;
			// The missing parenthesis is reported on standard error rather than thrown, and the
			// assignment inside the lambda keeps the tree built after recovery.
			Assert.Equal("line 1: expecting (, found 'Denied'", Reported(() => ast = Parse("attribute long x getraises Denied ;", p => p.value_element())));
			// Recovery drops the malformed clause but keeps the attribute's type and name.
			Assert.Equal("(attribute long x)", ast);
		}

		[Fact]
		public void ContextExprListsItsStrings()
		{
			// Token text is the raw word, so each string keeps its quotes in the tree.
			Assert.Equal("(context \"a\" \"b\")", Parse("context ( \"a\" , \"b\" )", p => p.context_expr()));
		}

		[Fact]
		public void TokenOutOfPlaceIsReportedAndParsingGoesOn()
		{
			string ast = null;
			Assert.Equal("line 3: expecting an identifer, found '5'", Reported(() => ast = Parse("struct S {\nlong a ;\nshort 5 ;\nlong b ; }", p => p.type_spec())));
			// The member with the bad declarator keeps only its type "short", and parsing
			// continues with the next member.
			Assert.Equal("(struct S long a short long b)", ast);
		}

		// What the parser reports on standard error while parse runs.
		private static string Reported(Action parse)
		{
			// The old writer is restored in finally, so a parse that throws cannot leave standard
			// error redirected for later tests.
			System.IO.TextWriter err = Console.Error;
			System.IO.StringWriter written = new System.IO.StringWriter();
			Console.SetError(written);
			try
			{
				parse();
			}
			finally
			{
				Console.SetError(err);
			}
			// Trim removes the trailing newline so that a single message can be compared exactly.
			return written.ToString().Trim();
		}
	}
}

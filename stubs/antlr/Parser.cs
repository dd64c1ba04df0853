// Stand-in for the antlr 2 parser runtime: an LL(k) parser reading the tokens that a TokenStream
// hands it through a TokenBuffer, with the recognition errors it throws and reports.
namespace antlr
{
	using AST = antlr.collections.AST;
	using BitSet = antlr.collections.impl.BitSet;

	public class Token
	{
		public const int EOF_TYPE = 1;
		private readonly int type;
		private readonly string text;
		private readonly int line;

		public Token(int type, string text, int line)
		{
			this.type = type;
			this.text = text;
			this.line = line;
		}

		public int getType() { return type; }
		public string getText() { return text; }
		public int getLine() { return line; }
	}

	// Hands out the tokens one by one, and EOF_TYPE tokens once there are no more.
	public interface TokenStream
	{
		Token nextToken();
	}

	public class TokenBuffer
	{
		private readonly TokenStream input;
		private readonly global::System.Collections.Generic.List<Token> queue = new global::System.Collections.Generic.List<Token>();

		public TokenBuffer(TokenStream input)
		{
			this.input = input;
		}

		public Token LT(int i)
		{
			while (queue.Count < i)
			{
				queue.Add(input.nextToken());
			}
			return queue[i - 1];
		}

		public int LA(int i) { return LT(i).getType(); }

		public void consume()
		{
			LT(1);
			queue.RemoveAt(0);
		}
	}

	public class ParserSharedInputState
	{
		public TokenBuffer input;
		public int guessing;
		public string filename;
	}

	public abstract class LLkParser
	{
		protected ParserSharedInputState inputState;
		protected AST returnAST;
		protected ASTFactory astFactory = new ASTFactory(null);
		protected string[] tokenNames;
		protected global::System.Collections.Hashtable tokenTypeToASTClassMap;

		/// <summary>
		/// The stub drops k, which antlr's LLkParser stores as its lookahead depth; here LT and LA
		/// buffer as many tokens as requested.
		/// </summary>
		protected LLkParser(ParserSharedInputState state, int k)
		{
			inputState = state;
		}

		protected LLkParser(TokenBuffer tokenBuf, int k) : this(new ParserSharedInputState { input = tokenBuf }, k)
		{
		}

		public int LA(int i) { return inputState.input.LA(i); }
		public Token LT(int i) { return inputState.input.LT(i); }
		public void consume() { inputState.input.consume(); }
		public string getFilename() { return inputState.filename; }
		public AST getAST() { return returnAST; }
		public global::System.Collections.Hashtable getTokenTypeToASTClassMap() { return tokenTypeToASTClassMap; }

		public void match(int t)
		{
			if (LA(1) != t)
			{
				throw new MismatchedTokenException("expecting " + tokenNames[t], LT(1), getFilename());
			}
			consume();
		}

		public void match(BitSet b)
		{
			if (!b.member(LA(1)))
			{
				throw new MismatchedTokenException("unexpected token", LT(1), getFilename());
			}
			consume();
		}

		public void consumeUntil(BitSet set)
		{
			while (LA(1) != Token.EOF_TYPE && !set.member(LA(1)))
			{
				consume();
			}
		}

		public virtual void reportError(RecognitionException ex)
		{
			global::System.Console.Error.WriteLine(ex.ToString());
		}
	}

	public class RecognitionException : global::java.lang.Exception
	{
		public readonly string fileName;
		public readonly int line;

		public RecognitionException(string message, string fileName, int line) : base(message)
		{
			this.fileName = fileName;
			this.line = line;
		}

		public override string ToString()
		{
			return (fileName == null ? "line " : fileName + ":") + line + ": " + getMessage();
		}
	}

	public class MismatchedTokenException : RecognitionException
	{
		public MismatchedTokenException(string expecting, Token found, string fileName)
			: base(expecting + ", found '" + found.getText() + "'", fileName, found.getLine())
		{
		}
	}

	public class NoViableAltException : RecognitionException
	{
		public NoViableAltException(Token token, string fileName)
			: base("unexpected token: " + token.getText(), fileName, token.getLine())
		{
		}
	}
}

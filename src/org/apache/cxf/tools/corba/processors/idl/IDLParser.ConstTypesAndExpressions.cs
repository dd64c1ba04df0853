/*
 * Recursive-descent rules of the IDL parser for primitive type keywords and for the
 * binary-operator levels of constant expressions, each building its subtree through the shared
 * astFactory. Every rule clears returnAST, collects nodes in a local ASTPair, and leaves its
 * finished subtree in returnAST, where the caller picks it up with addASTChild right after the
 * call. A caller must read returnAST before calling the next rule, because that call overwrites
 * it. On a RecognitionException a rule rethrows while guessing; otherwise it reports, skips to a
 * rule-specific token set, and returns whatever tree it had finished, which is null when the
 * failure came before its result variable was set.
 */
namespace org.apache.cxf.tools.corba.processors.idl
{
	using BitSet = antlr.collections.impl.BitSet;
	using static IDLTokenTypes;

	public sealed partial class IDLParser : antlr.LLkParser, IDLTokenTypes
	{
		/// <summary>
		/// Matches exactly one boolean keyword and returns it as a leaf node; the node is created
		/// from LT(1), the full current token, before match consumes it, so it keeps that token's
		/// text.
		/// </summary>
		public void boolean_type()
		{
			// Clearing first matters when the catch rethrows while guessing: the final assignment
			// is then skipped, and returnAST holds null instead of the tree of whatever rule ran
			// before.
			this.returnAST = null;
			antlr.ASTPair ast = new antlr.ASTPair();
			antlr.collections.AST boolean_type_AST = null;
			antlr.collections.AST tmp466_AST = null;
			try
			{
				tmp466_AST = this.astFactory.create(this.LT(1));
				this.astFactory.addASTChild(ast, tmp466_AST);
				// If the current token is not the keyword, match throws before boolean_type_AST is
				// set, so the rule returns null even though a node was already added to the local
				// pair.
				this.match(LITERAL_boolean);
				boolean_type_AST = ast.root;
			}
			catch (antlr.RecognitionException exception)
			{
				// guessing is nonzero while a syntactic predicate is trying this rule; rethrowing
				// lets the predicate see the failure instead of recovery hiding it.
				if (this.inputState.guessing != 0)
				{
					throw;
				}
				this.reportError(exception);
				// consume drops the offending token before consumeUntil runs, so recovery always
				// makes progress even if that token is already in _tokenSet_35.
				this.consume();
				this.consumeUntil(_tokenSet_35);
			}
			this.returnAST = boolean_type_AST;
		}

		/// <summary>
		/// Same single-leaf pattern as boolean_type, for the fixed keyword; only its recovery set,
		/// _tokenSet_31, differs.
		/// </summary>
		public void fixed_pt_const_type()
		{
			this.returnAST = null;
			antlr.ASTPair ast = new antlr.ASTPair();
			antlr.collections.AST fixed_pt_const_type_AST = null;
			antlr.collections.AST tmp467_AST = null;
			try
			{
				tmp467_AST = this.astFactory.create(this.LT(1));
				this.astFactory.addASTChild(ast, tmp467_AST);
				this.match(LITERAL_fixed);
				fixed_pt_const_type_AST = ast.root;
			}
			catch (antlr.RecognitionException exception)
			{
				if (this.inputState.guessing != 0)
				{
					throw;
				}
				this.reportError(exception);
				this.consume();
				this.consumeUntil(_tokenSet_31);
			}
			this.returnAST = fixed_pt_const_type_AST;
		}

		/// <summary>
		/// Same single-leaf pattern for octet; it resynchronises on _tokenSet_36, as
		/// floating_pt_type does.
		/// </summary>
		public void octet_type()
		{
			this.returnAST = null;
			antlr.ASTPair ast = new antlr.ASTPair();
			antlr.collections.AST octet_type_AST = null;
			antlr.collections.AST tmp468_AST = null;
			try
			{
				tmp468_AST = this.astFactory.create(this.LT(1));
				this.astFactory.addASTChild(ast, tmp468_AST);
				this.match(LITERAL_octet);
				octet_type_AST = ast.root;
			}
			catch (antlr.RecognitionException exception)
			{
				if (this.inputState.guessing != 0)
				{
					throw;
				}
				this.reportError(exception);
				this.consume();
				this.consumeUntil(_tokenSet_36);
			}
			this.returnAST = octet_type_AST;
		}

		/// <summary>
		/// Dispatches on one token: 45 or 46 starts a signed type and 47 starts an unsigned one.
		/// </summary>
		public void integer_type()
		{
			this.returnAST = null;
			antlr.ASTPair ast = new antlr.ASTPair();
			antlr.collections.AST integer_type_AST = null;
			try
			{
				// One token is enough here; signed_int and unsigned_int look further ahead to
				// choose among their own forms.
				switch (this.LA(1))
				{
				case LITERAL_long:
				case LITERAL_short:
				{
					this.signed_int();
					// No root is made in this rule, so addASTChild leaves the subrule's tree as
					// this rule's root, and integer_type returns that subtree unchanged.
					this.astFactory.addASTChild(ast, this.returnAST);
					integer_type_AST = ast.root;
					break;
				}
				case LITERAL_unsigned:
				{
					this.unsigned_int();
					this.astFactory.addASTChild(ast, this.returnAST);
					integer_type_AST = ast.root;
					break;
				}
				default:
				{
					// A token that begins neither form, for example float, raises
					// NoViableAltException, which the catch below reports and recovers from.
					throw new antlr.NoViableAltException(this.LT(1), this.getFilename());
				}
				}
			}
			catch (antlr.RecognitionException exception)
			{
				if (this.inputState.guessing != 0)
				{
					throw;
				}
				this.reportError(exception);
				this.consume();
				this.consumeUntil(_tokenSet_35);
			}
			// After recovery this is null whenever the failure came before a branch assigned
			// integer_type_AST, and the caller's addASTChild then receives null.
			this.returnAST = integer_type_AST;
		}

		public void floating_pt_type()
		{
			this.returnAST = null;
			antlr.ASTPair ast = new antlr.ASTPair();
			antlr.collections.AST floating_pt_type_AST = null;
			antlr.collections.AST tmp469_AST = null;
			antlr.collections.AST tmp470_AST = null;
			antlr.collections.AST tmp471_AST = null;
			antlr.collections.AST tmp472_AST = null;
			try
			{
				// The choice rests on the first token alone; the long alternative then requires
				// double to come next.
				switch (this.LA(1))
				{
				// Tokens 43 and 44 alone become leaf nodes. Token 45 followed by 44 becomes one
				// subtree with 45 as its root and 44 as its child.
				case LITERAL_float:
				{
					tmp469_AST = this.astFactory.create(this.LT(1));
					this.astFactory.addASTChild(ast, tmp469_AST);
					this.match(LITERAL_float);
					floating_pt_type_AST = ast.root;
					break;
				}
				case LITERAL_double:
				{
					tmp470_AST = this.astFactory.create(this.LT(1));
					this.astFactory.addASTChild(ast, tmp470_AST);
					this.match(LITERAL_double);
					floating_pt_type_AST = ast.root;
					break;
				}
				case LITERAL_long:
				{
					tmp471_AST = this.astFactory.create(this.LT(1));
					this.astFactory.makeASTRoot(ast, tmp471_AST);
					this.match(LITERAL_long);
					// Created after match(long), so LT(1) is now the second token; if it is not
					// double, the next match throws and floating_pt_type_AST stays null.
					tmp472_AST = this.astFactory.create(this.LT(1));
					this.astFactory.addASTChild(ast, tmp472_AST);
					this.match(LITERAL_double);
					floating_pt_type_AST = ast.root;
					break;
				}
				default:
				{
					throw new antlr.NoViableAltException(this.LT(1), this.getFilename());
				}
				}
			}
			catch (antlr.RecognitionException exception)
			{
				if (this.inputState.guessing != 0)
				{
					throw;
				}
				this.reportError(exception);
				this.consume();
				this.consumeUntil(_tokenSet_36);
			}
			this.returnAST = floating_pt_type_AST;
		}

		/// <summary>
		/// The lowest-precedence level of the constant-expression chain: or, xor, and, shift, add,
		/// mult, unary. Each level calls the next tighter one for its operands.
		/// </summary>
		public void or_expr()
		{
			this.returnAST = null;
			antlr.ASTPair ast = new antlr.ASTPair();
			antlr.collections.AST or_expr_AST = null;
			antlr.collections.AST tmp473_AST = null;
			try
			{
				// An expression without OR returns the xor_expr tree itself, with no wrapping
				// node.
				this.xor_expr();
				this.astFactory.addASTChild(ast, this.returnAST);
				// Making each operator the root of the tree built so far makes the operators
				// left-associative. For example, a | b | c gives (| (| a b) c).
				while (this.LA(1) == OR)
				{
					tmp473_AST = this.astFactory.create(this.LT(1));
					this.astFactory.makeASTRoot(ast, tmp473_AST);
					this.match(OR);
					this.xor_expr();
					// Each further operand becomes the right child of the newest OR root.
					this.astFactory.addASTChild(ast, this.returnAST);
				}
				or_expr_AST = ast.root;
			}
			catch (antlr.RecognitionException exception)
			{
				if (this.inputState.guessing != 0)
				{
					throw;
				}
				this.reportError(exception);
				this.consume();
				// Each expression level resynchronises on its own set: _tokenSet_37 for xor, 38
				// for and, 39 for shift, 40 for add and 41 for mult.
				this.consumeUntil(_tokenSet_34);
			}
			this.returnAST = or_expr_AST;
		}

		/// <summary>
		/// Both longer forms start with token 45, so two tokens of lookahead are needed. A 45
		/// followed by a token in _tokenSet_35 goes to signed_long_int, and a 45 followed by
		/// another 45 goes to signed_longlong_int.
		/// </summary>
		public void signed_int()
		{
			this.returnAST = null;
			antlr.ASTPair ast = new antlr.ASTPair();
			antlr.collections.AST signed_int_AST = null;
			try
			{
				// short needs one token of lookahead because no other signed form begins with it.
				if (this.LA(1) == LITERAL_short)
				{
					this.signed_short_int();
					this.astFactory.addASTChild(ast, this.returnAST);
					signed_int_AST = ast.root;
				}
				else if (this.LA(1) == LITERAL_long && _tokenSet_35.member(this.LA(2)))
				{
					this.signed_long_int();
					this.astFactory.addASTChild(ast, this.returnAST);
					signed_int_AST = ast.root;
				}
				else
				{
					// Only long long gets past this test; a first token that is neither short nor
					// long, or a long followed by a token that is neither in _tokenSet_35 nor
					// long, is rejected.
					if (this.LA(1) != LITERAL_long || this.LA(2) != LITERAL_long)
					{
						throw new antlr.NoViableAltException(this.LT(1), this.getFilename());
					}
					this.signed_longlong_int();
					this.astFactory.addASTChild(ast, this.returnAST);
					signed_int_AST = ast.root;
				}
			}
			catch (antlr.RecognitionException exception)
			{
				if (this.inputState.guessing != 0)
				{
					throw;
				}
				this.reportError(exception);
				this.consume();
				this.consumeUntil(_tokenSet_35);
			}
			this.returnAST = signed_int_AST;
		}

		/// <summary>
		/// Same split as signed_int, but shifted by one token after the leading 47. Telling long
		/// apart from long long therefore takes three tokens of lookahead.
		/// </summary>
		public void unsigned_int()
		{
			this.returnAST = null;
			antlr.ASTPair ast = new antlr.ASTPair();
			antlr.collections.AST unsigned_int_AST = null;
			try
			{
				// Each test re-checks unsigned at LA(1) rather than relying on the caller having
				// checked it.
				if (this.LA(1) == LITERAL_unsigned && this.LA(2) == LITERAL_short)
				{
					this.unsigned_short_int();
					this.astFactory.addASTChild(ast, this.returnAST);
					unsigned_int_AST = ast.root;
				}
				else if (this.LA(1) == LITERAL_unsigned && this.LA(2) == LITERAL_long && _tokenSet_35.member(this.LA(3)))
				{
					this.unsigned_long_int();
					this.astFactory.addASTChild(ast, this.returnAST);
					unsigned_int_AST = ast.root;
				}
				else
				{
					// Reaching this test means the third token is not in _tokenSet_35; LA(3) needs
					// a lookahead depth of at least three, and the constructors request four.
					if (this.LA(1) != LITERAL_unsigned || this.LA(2) != LITERAL_long || this.LA(3) != LITERAL_long)
					{
						throw new antlr.NoViableAltException(this.LT(1), this.getFilename());
					}
					this.unsigned_longlong_int();
					this.astFactory.addASTChild(ast, this.returnAST);
					unsigned_int_AST = ast.root;
				}
			}
			catch (antlr.RecognitionException exception)
			{
				if (this.inputState.guessing != 0)
				{
					throw;
				}
				this.reportError(exception);
				this.consume();
				this.consumeUntil(_tokenSet_35);
			}
			this.returnAST = unsigned_int_AST;
		}

		/// <summary>
		/// Parses a full constant expression. Recovery resynchronises on _tokenSet_43, which
		/// differs from the set const_exp's own sub-rules use.
		/// </summary>
		public void positive_int_const()
		{
			this.returnAST = null;
			antlr.ASTPair ast = new antlr.ASTPair();
			antlr.collections.AST positive_int_const_AST = null;
			try
			{
				// Nothing here adds a root, so the caller receives const_exp's tree itself.
				this.const_exp();
				this.astFactory.addASTChild(ast, this.returnAST);
				positive_int_const_AST = ast.root;
			}
			catch (antlr.RecognitionException exception)
			{
				if (this.inputState.guessing != 0)
				{
					throw;
				}
				this.reportError(exception);
				this.consume();
				this.consumeUntil(_tokenSet_43);
			}
			this.returnAST = positive_int_const_AST;
		}

		public void xor_expr()
		{
			this.returnAST = null;
			antlr.ASTPair ast = new antlr.ASTPair();
			antlr.collections.AST xor_expr_AST = null;
			antlr.collections.AST tmp474_AST = null;
			try
			{
				// Because and_expr supplies each operand, a ^ b & c gives (^ a (& b c)).
				this.and_expr();
				this.astFactory.addASTChild(ast, this.returnAST);
				while (this.LA(1) == XOR)
				{
					tmp474_AST = this.astFactory.create(this.LT(1));
					this.astFactory.makeASTRoot(ast, tmp474_AST);
					this.match(XOR);
					this.and_expr();
					this.astFactory.addASTChild(ast, this.returnAST);
				}
				xor_expr_AST = ast.root;
			}
			catch (antlr.RecognitionException exception)
			{
				if (this.inputState.guessing != 0)
				{
					throw;
				}
				this.reportError(exception);
				this.consume();
				this.consumeUntil(_tokenSet_37);
			}
			this.returnAST = xor_expr_AST;
		}

		public void and_expr()
		{
			this.returnAST = null;
			antlr.ASTPair ast = new antlr.ASTPair();
			antlr.collections.AST and_expr_AST = null;
			antlr.collections.AST tmp475_AST = null;
			try
			{
				// shift_expr supplies each operand, so shifts bind tighter than &: 1 & 2 << 3
				// gives (& 1 (<< 2 3)).
				this.shift_expr();
				this.astFactory.addASTChild(ast, this.returnAST);
				while (this.LA(1) == AND)
				{
					tmp475_AST = this.astFactory.create(this.LT(1));
					this.astFactory.makeASTRoot(ast, tmp475_AST);
					this.match(AND);
					this.shift_expr();
					this.astFactory.addASTChild(ast, this.returnAST);
				}
				and_expr_AST = ast.root;
			}
			catch (antlr.RecognitionException exception)
			{
				if (this.inputState.guessing != 0)
				{
					throw;
				}
				this.reportError(exception);
				this.consume();
				this.consumeUntil(_tokenSet_38);
			}
			this.returnAST = and_expr_AST;
		}

		public void shift_expr()
		{
			this.returnAST = null;
			antlr.ASTPair ast = new antlr.ASTPair();
			antlr.collections.AST shift_expr_AST = null;
			antlr.collections.AST tmp476_AST = null;
			antlr.collections.AST tmp477_AST = null;
			try
			{
				// For example, 1 << 2 >> 1 gives (>> (<< 1 2) 1).
				this.add_expr();
				this.astFactory.addASTChild(ast, this.returnAST);
				// Tokens 31 and 32 share one precedence level, so mixed shifts group left to
				// right.
				while (this.LA(1) == LSHIFT || this.LA(1) == RSHIFT)
				{
					// The inner switch only picks which operator node becomes the new root; both
					// arms then share the add_expr call below.
					switch (this.LA(1))
					{
					case LSHIFT:
					{
						tmp476_AST = this.astFactory.create(this.LT(1));
						this.astFactory.makeASTRoot(ast, tmp476_AST);
						this.match(LSHIFT);
						break;
					}
					case RSHIFT:
					{
						tmp477_AST = this.astFactory.create(this.LT(1));
						this.astFactory.makeASTRoot(ast, tmp477_AST);
						this.match(RSHIFT);
						break;
					}
					default:
					{
						throw new antlr.NoViableAltException(this.LT(1), this.getFilename());
					}
					}
					this.add_expr();
					this.astFactory.addASTChild(ast, this.returnAST);
				}
				shift_expr_AST = ast.root;
			}
			catch (antlr.RecognitionException exception)
			{
				if (this.inputState.guessing != 0)
				{
					throw;
				}
				this.reportError(exception);
				this.consume();
				this.consumeUntil(_tokenSet_39);
			}
			this.returnAST = shift_expr_AST;
		}

		public void add_expr()
		{
			this.returnAST = null;
			antlr.ASTPair ast = new antlr.ASTPair();
			antlr.collections.AST add_expr_AST = null;
			antlr.collections.AST tmp478_AST = null;
			antlr.collections.AST tmp479_AST = null;
			try
			{
				// mult_expr supplies each operand, so 1 + 2 * 3 gives (+ 1 (* 2 3)): mult_expr
				// consumes 2 * 3 before this loop sees another operator.
				this.mult_expr();
				this.astFactory.addASTChild(ast, this.returnAST);
				// For example, 1 + 2 - 3 parses as (- (+ 1 2) 3), with tokens 33 and 34 at equal
				// precedence.
				while (this.LA(1) == PLUS || this.LA(1) == MINUS)
				{
					switch (this.LA(1))
					{
					case PLUS:
					{
						tmp478_AST = this.astFactory.create(this.LT(1));
						this.astFactory.makeASTRoot(ast, tmp478_AST);
						this.match(PLUS);
						break;
					}
					case MINUS:
					{
						tmp479_AST = this.astFactory.create(this.LT(1));
						this.astFactory.makeASTRoot(ast, tmp479_AST);
						this.match(MINUS);
						break;
					}
					default:
					{
						throw new antlr.NoViableAltException(this.LT(1), this.getFilename());
					}
					}
					this.mult_expr();
					this.astFactory.addASTChild(ast, this.returnAST);
				}
				add_expr_AST = ast.root;
			}
			catch (antlr.RecognitionException exception)
			{
				if (this.inputState.guessing != 0)
				{
					throw;
				}
				this.reportError(exception);
				this.consume();
				this.consumeUntil(_tokenSet_40);
			}
			this.returnAST = add_expr_AST;
		}

		public void mult_expr()
		{
			this.returnAST = null;
			antlr.ASTPair ast = new antlr.ASTPair();
			antlr.collections.AST mult_expr_AST = null;
			antlr.collections.AST tmp480_AST = null;
			antlr.collections.AST tmp481_AST = null;
			antlr.collections.AST tmp482_AST = null;
			try
			{
				this.unary_expr();
				this.astFactory.addASTChild(ast, this.returnAST);
				// The range test admits every token type from STAR to MOD; any type in that range
				// other than the three handled below would reach the default branch and raise
				// NoViableAltException.
				while (this.LA(1) >= STAR && this.LA(1) <= MOD)
				{
					switch (this.LA(1))
					{
					case STAR:
					{
						tmp480_AST = this.astFactory.create(this.LT(1));
						this.astFactory.makeASTRoot(ast, tmp480_AST);
						this.match(STAR);
						break;
					}
					case DIV:
					{
						tmp481_AST = this.astFactory.create(this.LT(1));
						this.astFactory.makeASTRoot(ast, tmp481_AST);
						this.match(DIV);
						break;
					}
					case MOD:
					{
						tmp482_AST = this.astFactory.create(this.LT(1));
						this.astFactory.makeASTRoot(ast, tmp482_AST);
						this.match(MOD);
						break;
					}
					default:
					{
						throw new antlr.NoViableAltException(this.LT(1), this.getFilename());
					}
					}
					// Operands come from unary_expr, the tightest level, so 6 / 2 % 4 gives (% (/
					// 6 2) 4).
					this.unary_expr();
					this.astFactory.addASTChild(ast, this.returnAST);
				}
				mult_expr_AST = ast.root;
			}
			catch (antlr.RecognitionException exception)
			{
				if (this.inputState.guessing != 0)
				{
					throw;
				}
				this.reportError(exception);
				this.consume();
				this.consumeUntil(_tokenSet_41);
			}
			this.returnAST = mult_expr_AST;
		}
	}

}

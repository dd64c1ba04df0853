/*
 * Parses CORBA IDL valuetype pieces, context clauses and type specifications into an ANTLR syntax
 * tree, one method per grammar rule. Each method clears the shared returnAST field, builds its own
 * subtree in a local ASTPair, and calls sub-rules that leave their subtree in returnAST. The
 * caller must attach that subtree right after each call, before the next call overwrites it. On a
 * syntax error outside guessing mode, a method reports it, skips tokens to a recovery set and
 * returns null. In guessing mode it rethrows instead.
 */
namespace org.apache.cxf.tools.corba.processors.idl
{
	using antlr;
	using antlr.collections;
	using static IDLTokenTypes;
	
	public sealed partial class IDLParser : antlr.LLkParser, IDLTokenTypes
	{
		// "context"
		// LPAREN
		// RPAREN
		public void  context_expr() //throws RecognitionException, TokenStreamException
		{
			// Cleared first so the tree finally returned is null if the parse fails before the end
			// of the try block, since context_expr_AST is only set on success.
			returnAST = null;
			antlr.ASTPair currentAST = new antlr.ASTPair();
			antlr.collections.AST context_expr_AST = null;
			antlr.collections.AST tmp182_AST = null;
			try
			{
				tmp182_AST = astFactory.create(LT(1));
				// The context keyword becomes the subtree root. The parentheses are matched but
				// never get nodes, so context("a", "b") yields a context node whose only child is
				// the string list subtree.
				astFactory.makeASTRoot(currentAST, tmp182_AST);
				match(LITERAL_context);
				match(LPAREN);
				string_literal_list();
				// Takes the subtree that string_literal_list left in the shared returnAST; this
				// must come right after that call, before RPAREN handling or any other rule runs.
				astFactory.addASTChild(currentAST, returnAST);
				match(RPAREN);
				context_expr_AST = currentAST.root;
			}
			catch (antlr.RecognitionException ex)
			{
				// A guessing depth of zero means a real parse, so the error is reported and
				// recovery runs; during a trial parse nothing is reported or skipped.
				if (0 == inputState.guessing)
				{
					reportError(ex);
					consume();
					// Consumes the bad token, then skips tokens until one in _tokenSet_10 appears,
					// so the caller can go on parsing from there.
					consumeUntil(_tokenSet_10);
				}
				else
				{
					// Rethrown while guessing so the enclosing trial parse fails as a whole and
					// the parser can try another alternative.
					throw;
				}
			}
			// Holds null after a recovered error, so callers add nothing to their own tree for a
			// failed clause.
			returnAST = context_expr_AST;
		}
		
		// "valuetype"
		public void  value_header() //throws RecognitionException, TokenStreamException
		{
			returnAST = null;
			antlr.ASTPair currentAST = new antlr.ASTPair();
			antlr.collections.AST value_header_AST = null;
			antlr.collections.AST tmp184_AST = null;
			try
			{
				tmp184_AST = astFactory.create(LT(1));
				// The valuetype keyword is the root; the identifier and the inheritance subtree
				// become its children.
				astFactory.makeASTRoot(currentAST, tmp184_AST);
				match(LITERAL_valuetype);
				identifier();
				astFactory.addASTChild(currentAST, returnAST);
				// The inheritance spec may match nothing (next token LCURLY) and then leaves
				// returnAST null.
				value_inheritance_spec();
				astFactory.addASTChild(currentAST, returnAST);
				value_header_AST = currentAST.root;
			}
			catch (antlr.RecognitionException ex)
			{
				if (0 == inputState.guessing)
				{
					reportError(ex);
					consume();
					consumeUntil(_tokenSet_16);
				}
				else
				{
					throw;
				}
			}
			returnAST = value_header_AST;
		}
		
		public void  value_element() //throws RecognitionException, TokenStreamException
		{
			returnAST = null;
			antlr.ASTPair currentAST = new antlr.ASTPair();
			antlr.collections.AST value_element_AST = null;
			try
			{
				// Picks a branch from one lookahead token: declaration and type keywords go to
				// export, public/private to state_member, factory to init_dcl. No root is created
				// here, so the result is the chosen sub-rule's tree.
				switch ( LA(1) )
				{
					case SCOPEOP:
					case IDENT:
					case LITERAL_const:
					case LITERAL_typedef:
					case LITERAL_native:
					case LITERAL_float:
					case LITERAL_double:
					case LITERAL_long:
					case LITERAL_short:
					case LITERAL_unsigned:
					case LITERAL_char:
					case LITERAL_wchar:
					case LITERAL_boolean:
					case LITERAL_octet:
					case LITERAL_any:
					case LITERAL_Object:
					case LITERAL_struct:
					case LITERAL_union:
					case LITERAL_enum:
					case LITERAL_string:
					case LITERAL_wstring:
					case LITERAL_exception:
					case LITERAL_oneway:
					case LITERAL_void:
					case LITERAL_ValueBase:
					case LITERAL_typeid:
					case LITERAL_typeprefix:
					case LITERAL_readonly:
					case LITERAL_attribute:
					{
						export();
						astFactory.addASTChild(currentAST, returnAST);
						break;
					}
					case LITERAL_public:
					case LITERAL_private:
					{
						state_member();
						astFactory.addASTChild(currentAST, returnAST);
						break;
					}
					case LITERAL_factory:
					{
						init_dcl();
						astFactory.addASTChild(currentAST, returnAST);
						break;
					}
					default:
					{
						// Any other token cannot start a value element, so the error goes to the
						// recovery code below.
						throw new antlr.NoViableAltException(LT(1), getFilename());
					}
				}
				value_element_AST = currentAST.root;
			}
			catch (antlr.RecognitionException ex)
			{
				if (0 == inputState.guessing)
				{
					reportError(ex);
					consume();
					consumeUntil(_tokenSet_24);
				}
				else
				{
					throw;
				}
			}
			returnAST = value_element_AST;
		}
		
		public void  value_abs_full_dcl() //throws RecognitionException, TokenStreamException
		{
			returnAST = null;
			antlr.ASTPair currentAST = new antlr.ASTPair();
			antlr.collections.AST value_abs_full_dcl_AST = null;
			try
			{
				// The body is parsed from the inheritance part onward; the header tokens before it
				// are consumed by the caller.
				value_inheritance_spec();
				astFactory.addASTChild(currentAST, returnAST);
				match(LCURLY);
				// Repeats export while the lookahead is in _tokenSet_17, so an empty body "{ }" is
				// allowed; each export is attached in order.
				while (_tokenSet_17.member(LA(1)))
				{
					export();
					astFactory.addASTChild(currentAST, returnAST);
				}
				match(RCURLY);
				// No root token exists here, so currentAST.root is the first node that was added.
				value_abs_full_dcl_AST = currentAST.root;
			}
			catch (antlr.RecognitionException ex)
			{
				if (0 == inputState.guessing)
				{
					reportError(ex);
					consume();
					consumeUntil(_tokenSet_10);
				}
				else
				{
					throw;
				}
			}
			returnAST = value_abs_full_dcl_AST;
		}
		
		// "public"
		// "private"
		public void  state_member() //throws RecognitionException, TokenStreamException
		{
			
			returnAST = null;
			antlr.ASTPair currentAST = new antlr.ASTPair();
			antlr.collections.AST state_member_AST = null;
			antlr.collections.AST tmp192_AST = null;
			try
			{
				// The access keyword is added as a plain child, not as a root, so the member tree
				// is a flat run: keyword, type, declarators; SEMI adds no node.
				switch ( LA(1) )
				{
					case LITERAL_public: 
					{
						tmp192_AST = astFactory.create(LT(1));
						astFactory.addASTChild(currentAST, tmp192_AST);
						match(LITERAL_public);
						break;
					}
					case LITERAL_private: 
					{
						tmp192_AST = astFactory.create(LT(1));
						astFactory.addASTChild(currentAST, tmp192_AST);
						match(LITERAL_private);
						break;
					}
					default:
					{
						// Only public or private can start a state member; value_element sends
						// only those two tokens here.
						throw new antlr.NoViableAltException(LT(1), getFilename());
					}
				}
				type_spec();
				astFactory.addASTChild(currentAST, returnAST);
				declarators();
				astFactory.addASTChild(currentAST, returnAST);
				match(SEMI);
				state_member_AST = currentAST.root;
			}
			catch (antlr.RecognitionException ex)
			{
				if (0 == inputState.guessing)
				{
					reportError(ex);
					consume();
					consumeUntil(_tokenSet_24);
				}
				else
				{
					throw;
				}
			}
			returnAST = state_member_AST;
		}
		
		// "factory"
		// LPAREN
		// RPAREN
		// SEMI
		public void  init_dcl() //throws RecognitionException, TokenStreamException
		{
			returnAST = null;
			antlr.ASTPair currentAST = new antlr.ASTPair();
			antlr.collections.AST init_dcl_AST = null;
			antlr.collections.AST tmp198_AST = null;
			try
			{
				tmp198_AST = astFactory.create(LT(1));
				// The factory keyword is the root; the name, the optional parameters and the
				// optional raises clause are its children.
				astFactory.makeASTRoot(currentAST, tmp198_AST);
				match(LITERAL_factory);
				identifier();
				astFactory.addASTChild(currentAST, returnAST);
				match(LPAREN);
				// Parameters are parsed only if the first token is in; an immediate RPAREN means
				// an empty list. For factory create(in long x) raises(E); the root gets the name,
				// the parameter subtree and the raises subtree.
				switch ( LA(1) )
				{
				case LITERAL_in: 
					{
						init_param_decls();
						astFactory.addASTChild(currentAST, returnAST);
						break;
					}
				case RPAREN: 
					{
						break;
					}
				default:
					{
						throw new antlr.NoViableAltException(LT(1), getFilename());
					}
				}
				match(RPAREN);
				// The raises clause is optional, but only raises or SEMI may follow the closing
				// parenthesis.
				switch ( LA(1) )
				{
				case LITERAL_raises: 
					{
						raises_expr();
						astFactory.addASTChild(currentAST, returnAST);
						break;
					}
				case SEMI: 
					{
						break;
					}
				default:
					{
						throw new antlr.NoViableAltException(LT(1), getFilename());
					}
				}
				match(SEMI);
				init_dcl_AST = currentAST.root;
			}
			catch (antlr.RecognitionException ex)
			{
				if (0 == inputState.guessing)
				{
					reportError(ex);
					consume();
					consumeUntil(_tokenSet_24);
				}
				else
				{
					throw;
				}
			}
			returnAST = init_dcl_AST;
		}
		
		public void  type_spec() //throws RecognitionException, TokenStreamException
		{
			returnAST = null;
			antlr.ASTPair currentAST = new antlr.ASTPair();
			antlr.collections.AST type_spec_AST = null;
			try
			{
				// Splits types into simple ones (base, template, scoped names) and constructed
				// ones (struct, union, enum). The tree is whatever the chosen sub-rule built.
				switch ( LA(1) )
				{
					case SCOPEOP:
					case IDENT:
					case LITERAL_float:
					case LITERAL_double:
					case LITERAL_long:
					case LITERAL_short:
					case LITERAL_unsigned:
					case LITERAL_char:
					case LITERAL_wchar:
					case LITERAL_boolean:
					case LITERAL_octet:
					case LITERAL_any:
					case LITERAL_Object:
					case LITERAL_sequence:
					case LITERAL_string:
					case LITERAL_wstring:
					case LITERAL_fixed:
					case LITERAL_ValueBase:
					{
						simple_type_spec();
						astFactory.addASTChild(currentAST, returnAST);
						type_spec_AST = currentAST.root;
						break;
					}
					case LITERAL_struct:
					case LITERAL_union:
					case LITERAL_enum:
					{
						constr_type_spec();
						astFactory.addASTChild(currentAST, returnAST);
						type_spec_AST = currentAST.root;
						break;
					}
					default:
					{
						throw new antlr.NoViableAltException(LT(1), getFilename());
					}
				}
			}
			catch (antlr.RecognitionException ex)
			{
				if (0 == inputState.guessing)
				{
					reportError(ex);
					consume();
					// Shares recovery set _tokenSet_23 with constr_type_spec, so both resume at
					// the same tokens after an error.
					consumeUntil(_tokenSet_23);
				}
				else
				{
					throw;
				}
			}
			returnAST = type_spec_AST;
		}
		
		public void  simple_type_spec() //throws RecognitionException, TokenStreamException
		{
			returnAST = null;
			antlr.ASTPair currentAST = new antlr.ASTPair();
			antlr.collections.AST simple_type_spec_AST = null;
			try
			{
				// Base keywords go to base_type_spec, sequence/string/wstring/fixed to
				// template_type_spec, and a name starting with :: or an identifier to scoped_name.
				switch ( LA(1) )
				{
					case LITERAL_float:
					case LITERAL_double:
					case LITERAL_long:
					case LITERAL_short:
					case LITERAL_unsigned:
					case LITERAL_char:
					case LITERAL_wchar:
					case LITERAL_boolean:
					case LITERAL_octet:
					case LITERAL_any:
					case LITERAL_Object:
					case LITERAL_ValueBase:
					{
						base_type_spec();
						astFactory.addASTChild(currentAST, returnAST);
						simple_type_spec_AST = currentAST.root;
						break;
					}
					case LITERAL_sequence:
					case LITERAL_string:
					case LITERAL_wstring:
					case LITERAL_fixed:
					{
						template_type_spec();
						astFactory.addASTChild(currentAST, returnAST);
						simple_type_spec_AST = currentAST.root;
						break;
					}
					case SCOPEOP:
					case IDENT:
					{
						scoped_name();
						astFactory.addASTChild(currentAST, returnAST);
						simple_type_spec_AST = currentAST.root;
						break;
					}
					default:
					{
						throw new antlr.NoViableAltException(LT(1), getFilename());
					}
				}
			}
			catch (antlr.RecognitionException ex)
			{
				if (0 == inputState.guessing)
				{
					reportError(ex);
					consume();
					consumeUntil(_tokenSet_36);
				}
				else
				{
					throw;
				}
			}
			returnAST = simple_type_spec_AST;
		}
		
		public void  constr_type_spec() //throws RecognitionException, TokenStreamException
		{
			returnAST = null;
			antlr.ASTPair currentAST = new antlr.ASTPair();
			antlr.collections.AST constr_type_spec_AST = null;
			try
			{
				// One keyword token decides which constructed type is parsed.
				switch ( LA(1) )
				{
					case LITERAL_struct:
					{
						struct_type();
						astFactory.addASTChild(currentAST, returnAST);
						constr_type_spec_AST = currentAST.root;
						break;
					}
					case LITERAL_union:
					{
						union_type();
						astFactory.addASTChild(currentAST, returnAST);
						constr_type_spec_AST = currentAST.root;
						break;
					}
					case LITERAL_enum:
					{
						enum_type();
						astFactory.addASTChild(currentAST, returnAST);
						constr_type_spec_AST = currentAST.root;
						break;
					}
					default:
					{
						throw new antlr.NoViableAltException(LT(1), getFilename());
					}
				}
			}
			catch (antlr.RecognitionException ex)
			{
				if (0 == inputState.guessing)
				{
					reportError(ex);
					consume();
					consumeUntil(_tokenSet_23);
				}
				else
				{
					throw;
				}
			}
			returnAST = constr_type_spec_AST;
		}
		
		public void  value_inheritance_spec() //throws RecognitionException, TokenStreamException
		{
			returnAST = null;
			antlr.ASTPair currentAST = new antlr.ASTPair();
			antlr.collections.AST value_inheritance_spec_AST = null;
			try
			{
				// Two optional parts in fixed order: a colon clause, then a supports clause. The
				// colon clause must come first. For ": Base supports I {" both parts run; for "{"
				// neither runs and the result is null.
				switch ( LA(1) )
				{
					case COLON:
					{
						value_value_inheritance_spec();
						astFactory.addASTChild(currentAST, returnAST);
						break;
					}
					case LCURLY:
					// supports is accepted here without a colon clause; the second switch then
					// parses it.
					case LITERAL_supports:
					{
						break;
					}
					default:
					{
						throw new antlr.NoViableAltException(LT(1), getFilename());
					}
				}
				switch ( LA(1) )
				{
					case LITERAL_supports:
					{
						value_interface_inheritance_spec();
						astFactory.addASTChild(currentAST, returnAST);
						break;
					}
					case LCURLY:
					{
						// LCURLY is only checked, not consumed; the caller matches it, as
						// value_abs_full_dcl does.
						break;
					}
					default:
					{
						throw new antlr.NoViableAltException(LT(1), getFilename());
					}
				}
				value_inheritance_spec_AST = currentAST.root;
			}
			catch (antlr.RecognitionException ex)
			{
				if (0 == inputState.guessing)
				{
					reportError(ex);
					consume();
					consumeUntil(_tokenSet_16);
				}
				else
				{
					throw;
				}
			}
			returnAST = value_inheritance_spec_AST;
		}
		
		// "truncatable"
		public void  value_value_inheritance_spec() //throws RecognitionException, TokenStreamException
		{
			returnAST = null;
			antlr.ASTPair currentAST = new antlr.ASTPair();
			antlr.collections.AST value_value_inheritance_spec_AST = null;
			antlr.collections.AST root_AST = null;
			antlr.collections.AST truncatable_AST = null;
			try
			{
				root_AST = astFactory.create(LT(1));
				// The COLON token itself is the root, so ": truncatable A, B" yields a COLON node
				// with children truncatable, A and B; commas get no nodes.
				astFactory.makeASTRoot(currentAST, root_AST);
				match(COLON);
				switch ( LA(1) )
				{
					case LITERAL_truncatable:
					{
						truncatable_AST = astFactory.create(LT(1));
						astFactory.addASTChild(currentAST, truncatable_AST);
						match(LITERAL_truncatable);
						break;
					}
					// Without truncatable, the next token must start a value name with :: or an
					// identifier.
					case SCOPEOP:
					case IDENT:
					{
						break;
					}
					default:
					{
						throw new antlr.NoViableAltException(LT(1), getFilename());
					}
				}
				value_name();
				astFactory.addASTChild(currentAST, returnAST);
				// At least one value name is required; each further name must follow a comma.
				while (LA(1) == COMMA)
				{
					match(COMMA);
					value_name();
					astFactory.addASTChild(currentAST, returnAST);
				}
				value_value_inheritance_spec_AST = currentAST.root;
			}
			catch (antlr.RecognitionException ex)
			{
				if (0 == inputState.guessing)
				{
					reportError(ex);
					consume();
					consumeUntil(_tokenSet_25);
				}
				else
				{
					throw;
				}
			}
			returnAST = value_value_inheritance_spec_AST;
		}
		
		public void  value_interface_inheritance_spec() //throws RecognitionException, TokenStreamException
		{
			returnAST = null;
			antlr.ASTPair currentAST = new antlr.ASTPair();
			antlr.collections.AST value_interface_inheritance_spec_AST = null;
			antlr.collections.AST root_AST = null;
			try
			{
				root_AST = astFactory.create(LT(1));
				// The supports keyword is the root and each interface name is a child; like the
				// value list, at least one name is needed and commas add no nodes.
				astFactory.makeASTRoot(currentAST, root_AST);
				match(LITERAL_supports);
				interface_name();
				astFactory.addASTChild(currentAST, returnAST);
				while (LA(1) == COMMA)
				{
					match(COMMA);
					interface_name();
					astFactory.addASTChild(currentAST, returnAST);
				}
				value_interface_inheritance_spec_AST = currentAST.root;
			}
			catch (antlr.RecognitionException ex)
			{
				if (0 == inputState.guessing)
				{
					reportError(ex);
					consume();
					consumeUntil(_tokenSet_16);
				}
				else
				{
					throw;
				}
			}
			returnAST = value_interface_inheritance_spec_AST;
		}
	}
}

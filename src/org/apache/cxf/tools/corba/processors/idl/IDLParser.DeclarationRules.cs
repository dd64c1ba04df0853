/*
 * Builds ANTLR abstract syntax trees for IDL declarations: identifiers and scoped names, interface
 * body entries, types, constants, exceptions, attributes, operations, parameters, unions, enums,
 * constant expressions and integer type keywords. Each rule clears the shared returnAST field,
 * collects nodes into its own ASTPair, and finally leaves its subtree in returnAST, so a caller
 * must read returnAST right after each call, before calling another rule. Alternatives are chosen
 * by peeking with LA(1), and for the long keyword also LA(2). Keywords that head a construct
 * become roots through makeASTRoot, while most punctuation is matched and dropped. On a
 * RecognitionException a rule rethrows while a syntactic predicate is guessing, and otherwise
 * reports the error, skips tokens to a follow set and returns what it has.
 */
namespace org.apache.cxf.tools.corba.processors.idl
{
	using antlr;
	using antlr.collections;
	using static IDLTokenTypes;

	public sealed partial class IDLParser : antlr.LLkParser, IDLTokenTypes
	{
		/// <summary>
		/// Wraps one IDENT token as a leaf node. identifier_AST is assigned only after match
		/// succeeds, so after a recovered error the caller receives null.
		/// </summary>
		public void identifier()
		{
			// Cleared first so that, if an exception escapes while guessing, returnAST is null
			// rather than an older callee's subtree.
			returnAST = null;
			// A fresh ASTPair per rule holds this rule's root and current child, so nested rule
			// calls never share build state.
			ASTPair currentAST = new ASTPair();
			AST identifier_AST = null;
			try
			{
				astFactory.addASTChild(currentAST, astFactory.create(LT(1)));
				match(IDENT);
				identifier_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				// While a syntactic predicate is guessing, the error must propagate so the guess
				// fails and the parser can try another path; reporting or consuming here would
				// disturb the guess.
				if (0 != inputState.guessing) throw;
				reportError(ex);
				// Outside guessing, the offending token is skipped, then any tokens up to one in
				// this rule's follow set, so the caller can carry on. Each rule passes its own
				// set.
				consume();
				consumeUntil(_tokenSet_0);
			}
			returnAST = identifier_AST;
		}

		// A::B gives (:: A B), ::A gives (:: A).
		public void scoped_name()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST scoped_name_AST = null;
			try
			{
				// A leading :: is made root before the first identifier is added, so ::A gives (::
				// A).
				switch (LA(1))
				{
				case SCOPEOP:
					astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
					match(SCOPEOP);
					break;
				case IDENT:
					break;
				default:
					throw new NoViableAltException(LT(1), getFilename());
				}
				identifier();
				astFactory.addASTChild(currentAST, returnAST);
				// Each further :: is made root over everything built so far, which nests to the
				// left: A::B::C gives (:: (:: A B) C), and ::A::B gives (:: (:: A) B).
				while (LA(1) == SCOPEOP)
				{
					astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
					match(SCOPEOP);
					identifier();
					astFactory.addASTChild(currentAST, returnAST);
				}
				scoped_name_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_1);
			}
			returnAST = scoped_name_AST;
		}

		/// <summary>
		/// Returns the scoped_name tree unchanged; it differs from value_name only in the follow
		/// set used for recovery.
		/// </summary>
		public void interface_name()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST interface_name_AST = null;
			try
			{
				scoped_name();
				astFactory.addASTChild(currentAST, returnAST);
				interface_name_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_2);
			}
			returnAST = interface_name_AST;
		}

		/// <summary>
		/// Same as interface_name apart from its recovery set.
		/// </summary>
		public void value_name()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST value_name_AST = null;
			try
			{
				scoped_name();
				astFactory.addASTChild(currentAST, returnAST);
				value_name_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_3);
			}
			returnAST = value_name_AST;
		}

		/// <summary>
		/// Parses one entry of an interface body and then consumes its closing semicolon here, so
		/// none of the declaration rules it calls match that SEMI themselves.
		/// </summary>
		public void export()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST export_AST = null;
			try
			{
				switch (LA(1))
				{
				case LITERAL_typedef: case LITERAL_native: case LITERAL_struct: case LITERAL_union: case LITERAL_enum:
					type_dcl();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case LITERAL_const:
					const_dcl();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case LITERAL_exception:
					except_dcl();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case LITERAL_readonly: case LITERAL_attribute:
					attr_dcl();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case LITERAL_typeid:
					type_id_dcl();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case LITERAL_typeprefix:
					type_prefix_dcl();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				default:
					// Operations have no single leading keyword, so oneway or any token in the set
					// op_dcl also checks for its first token selects op_dcl. Any other token
					// throws before anything is consumed.
					if (LA(1) == LITERAL_oneway || _tokenSet_56.member(LA(1)))
					{
						op_dcl();
						astFactory.addASTChild(currentAST, returnAST);
						break;
					}
					throw new NoViableAltException(LT(1), getFilename());
				}
				// The declaration's subtree has already been added as a child; the semicolon is
				// dropped and leaves no node.
				match(SEMI);
				export_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_24);
			}
			returnAST = export_AST;
		}

		/// <summary>
		/// Dispatches on the leading keyword of a type declaration. Its recovery set is the same
		/// one used by const_dcl, except_dcl and the other export alternatives.
		/// </summary>
		public void type_dcl()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST type_dcl_AST = null;
			try
			{
				switch (LA(1))
				{
				case LITERAL_typedef:
					// typedef becomes root over the type and the whole chain of declarators, so
					// typedef long a, b gives (typedef long a b).
					astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
					match(LITERAL_typedef);
					type_spec();
					astFactory.addASTChild(currentAST, returnAST);
					declarators();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case LITERAL_struct:
					// struct, union and enum build their own rooted trees, and that tree becomes
					// this rule's only child.
					struct_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case LITERAL_union:
					union_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case LITERAL_enum:
					enum_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case LITERAL_native:
					// native is the root of the single identifier: native N gives (native N).
					astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
					match(LITERAL_native);
					identifier();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				default:
					throw new NoViableAltException(LT(1), getFilename());
				}
				type_dcl_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_10);
			}
			returnAST = type_dcl_AST;
		}

		public void const_dcl()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST const_dcl_AST = null;
			try
			{
				// const is the root. The = is matched and dropped, so const long N = 3 gives
				// (const long N followed by the expression tree for 3).
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(LITERAL_const);
				const_type();
				astFactory.addASTChild(currentAST, returnAST);
				identifier();
				astFactory.addASTChild(currentAST, returnAST);
				match(ASSIGN);
				const_exp();
				astFactory.addASTChild(currentAST, returnAST);
				const_dcl_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_10);
			}
			returnAST = const_dcl_AST;
		}

		public void const_type()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST const_type_AST = null;
			try
			{
				switch (LA(1))
				{
				case LITERAL_short: case LITERAL_unsigned:
					integer_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case LITERAL_float: case LITERAL_double:
					floating_pt_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case LITERAL_char: case LITERAL_wchar:
					// char and wchar stay a single leaf built from the current token, with no
					// sub-rule call.
					astFactory.addASTChild(currentAST, astFactory.create(LT(1)));
					match(_tokenSet_6);
					break;
				case LITERAL_boolean:
					boolean_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case LITERAL_octet:
					octet_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case LITERAL_string:
					string_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case LITERAL_wstring:
					wide_string_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case LITERAL_fixed:
					// Constants use fixed_pt_const_type, not the fixed_pt_type that
					// template_type_spec calls.
					fixed_pt_const_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case SCOPEOP: case IDENT:
					scoped_name();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				default:
					// long can start either a floating or an integer type, so the second token
					// decides. long double goes to floating_pt_type, long followed by a token in
					// the tested set goes to integer_type, and anything else throws.
					if (LA(1) == LITERAL_long && LA(2) == LITERAL_double)
					{
						floating_pt_type();
					}
					else if (LA(1) == LITERAL_long && _tokenSet_5.member(LA(2)))
					{
						integer_type();
					}
					else
					{
						throw new NoViableAltException(LT(1), getFilename());
					}
					// Both branches leave their subtree in returnAST, so a single addASTChild
					// serves either one.
					astFactory.addASTChild(currentAST, returnAST);
					break;
				}
				const_type_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_23);
			}
			returnAST = const_type_AST;
		}

		public void except_dcl()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST except_dcl_AST = null;
			try
			{
				// exception is the root over the name and members, and the braces are dropped.
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(LITERAL_exception);
				identifier();
				astFactory.addASTChild(currentAST, returnAST);
				match(LCURLY);
				// Unlike struct_type, this loop may run zero times, so exception E {} is accepted
				// and gives (exception E).
				while (_tokenSet_19.member(LA(1)))
				{
					member();
					astFactory.addASTChild(currentAST, returnAST);
				}
				match(RCURLY);
				except_dcl_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_10);
			}
			returnAST = except_dcl_AST;
		}

		// Like state_member, a member has no root: type and declarators are flat siblings.
		public void member()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST member_AST = null;
			try
			{
				// The member consumes its own semicolon. Recovery stops at tokens that may begin
				// another member or end the enclosing body.
				type_spec();
				astFactory.addASTChild(currentAST, returnAST);
				declarators();
				astFactory.addASTChild(currentAST, returnAST);
				match(SEMI);
				member_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_51);
			}
			returnAST = member_AST;
		}

		// "readonly" becomes the first child of the "attribute" root.
		public void attr_dcl()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST attr_dcl_AST = null;
			// readOnly records which kind of raises clause is allowed after the name.
			bool readOnly = false;
			try
			{
				switch (LA(1))
				{
				case LITERAL_readonly:
					astFactory.addASTChild(currentAST, astFactory.create(LT(1)));
					match(LITERAL_readonly);
					readOnly = true;
					break;
				case LITERAL_attribute:
					break;
				default:
					throw new NoViableAltException(LT(1), getFilename());
				}
				// The attribute keyword must follow whether or not readonly came first, so both
				// forms share the rest of this path.
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(LITERAL_attribute);
				param_type_spec();
				astFactory.addASTChild(currentAST, returnAST);
				identifier();
				astFactory.addASTChild(currentAST, returnAST);
				// A read-only attribute may take raises. A writable one may take getraises,
				// setraises or both, but only in that order, since each is tested once. Only when
				// neither case applies are extra comma-separated names accepted, so one
				// declaration cannot both list several names and carry exceptions.
				if (readOnly && LA(1) == LITERAL_raises)
				{
					raises_expr();
					astFactory.addASTChild(currentAST, returnAST);
				}
				else if (!readOnly && (LA(1) == LITERAL_getraises || LA(1) == LITERAL_setraises))
				{
					if (LA(1) == LITERAL_getraises)
					{
						get_excep_expr();
						astFactory.addASTChild(currentAST, returnAST);
					}
					if (LA(1) == LITERAL_setraises)
					{
						set_excep_expr();
						astFactory.addASTChild(currentAST, returnAST);
					}
				}
				else
				{
					// Extra names become further children of the attribute root: attribute long a,
					// b gives (attribute long a b).
					while (LA(1) == COMMA)
					{
						match(COMMA);
						identifier();
						astFactory.addASTChild(currentAST, returnAST);
					}
				}
				attr_dcl_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_10);
			}
			returnAST = attr_dcl_AST;
		}

		// No root: oneway, result type, name, parameters, raises and context are flat siblings.
		public void op_dcl()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST op_dcl_AST = null;
			try
			{
				// oneway is kept as a leading leaf. Without it, the first token must be in the
				// tested set, or the rule throws before consuming anything.
				if (LA(1) == LITERAL_oneway)
				{
					astFactory.addASTChild(currentAST, astFactory.create(LT(1)));
					match(LITERAL_oneway);
				}
				else if (!_tokenSet_56.member(LA(1)))
				{
					throw new NoViableAltException(LT(1), getFilename());
				}
				// void is a leaf. Any other return type must start with a token in the set tested
				// below, and it is parsed by param_type_spec.
				if (LA(1) == LITERAL_void)
				{
					astFactory.addASTChild(currentAST, astFactory.create(LT(1)));
					match(LITERAL_void);
				}
				else if (_tokenSet_21.member(LA(1)))
				{
					param_type_spec();
					astFactory.addASTChild(currentAST, returnAST);
				}
				else
				{
					throw new NoViableAltException(LT(1), getFilename());
				}
				identifier();
				astFactory.addASTChild(currentAST, returnAST);
				// parameter_dcls adds nothing for an empty list, so oneway void ping() gives the
				// siblings oneway void ping.
				parameter_dcls();
				astFactory.addASTChild(currentAST, returnAST);
				// raises and context are both optional but must come in that order. Only the
				// listed tokens may follow each one. The final SEMI is left for export to consume.
				switch (LA(1))
				{
				case LITERAL_raises:
					raises_expr();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case SEMI: case LITERAL_context:
					break;
				default:
					throw new NoViableAltException(LT(1), getFilename());
				}
				switch (LA(1))
				{
				case LITERAL_context:
					context_expr();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case SEMI:
					break;
				default:
					throw new NoViableAltException(LT(1), getFilename());
				}
				op_dcl_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_10);
			}
			returnAST = op_dcl_AST;
		}

		public void parameter_dcls()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST parameter_dcls_AST = null;
			try
			{
				// Parentheses and commas are dropped and each param_dcl subtree becomes a sibling.
				// For () nothing is added, so currentAST.root, and hence the returned tree, stays
				// null.
				match(LPAREN);
				switch (LA(1))
				{
				// Every parameter must begin with a direction keyword. Any token other than those
				// or ) throws.
				case LITERAL_in: case LITERAL_out: case LITERAL_inout:
					param_dcl();
					astFactory.addASTChild(currentAST, returnAST);
					while (LA(1) == COMMA)
					{
						match(COMMA);
						param_dcl();
						astFactory.addASTChild(currentAST, returnAST);
					}
					break;
				case RPAREN:
					break;
				default:
					throw new NoViableAltException(LT(1), getFilename());
				}
				match(RPAREN);
				parameter_dcls_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_57);
			}
			returnAST = parameter_dcls_AST;
		}

		// "in", "out" or "inout" is the root of the type and the name.
		public void param_dcl()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST param_dcl_AST = null;
			try
			{
				switch (LA(1))
				{
				case LITERAL_in:
					astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
					match(LITERAL_in);
					break;
				case LITERAL_out:
					astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
					match(LITERAL_out);
					break;
				case LITERAL_inout:
					astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
					match(LITERAL_inout);
					break;
				default:
					throw new NoViableAltException(LT(1), getFilename());
				}
				// The type and name sit under the direction root: in long x gives (in long x).
				param_type_spec();
				astFactory.addASTChild(currentAST, returnAST);
				identifier();
				astFactory.addASTChild(currentAST, returnAST);
				param_dcl_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_7);
			}
			returnAST = param_dcl_AST;
		}

		public void param_type_spec()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST param_type_spec_AST = null;
			try
			{
				// Base types, string, wstring and scoped names are the only alternatives. Template
				// types such as sequence and fixed are not among them.
				switch (LA(1))
				{
				case LITERAL_float: case LITERAL_double: case LITERAL_long: case LITERAL_short: case LITERAL_unsigned: case LITERAL_char:
				case LITERAL_wchar: case LITERAL_boolean: case LITERAL_octet: case LITERAL_any: case LITERAL_Object: case LITERAL_ValueBase:
					base_type_spec();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case LITERAL_string:
					string_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case LITERAL_wstring:
					wide_string_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case SCOPEOP: case IDENT:
					scoped_name();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				default:
					throw new NoViableAltException(LT(1), getFilename());
				}
				param_type_spec_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_23);
			}
			returnAST = param_type_spec_AST;
		}

		public void raises_expr()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST raises_expr_AST = null;
			try
			{
				// raises is the root over one or more scoped names, with the parentheses and
				// commas dropped. raises(A, B::C) gives (raises A (:: B C)).
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(LITERAL_raises);
				match(LPAREN);
				scoped_name();
				astFactory.addASTChild(currentAST, returnAST);
				while (LA(1) == COMMA)
				{
					match(COMMA);
					scoped_name();
					astFactory.addASTChild(currentAST, returnAST);
				}
				match(RPAREN);
				raises_expr_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_8);
			}
			returnAST = raises_expr_AST;
		}

		public void get_excep_expr()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST get_excep_expr_AST = null;
			try
			{
				// Same shape as raises_expr under a getraises root. It resynchronizes on a
				// different set than set_excep_expr, since in attr_dcl a setraises clause may come
				// next.
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(LITERAL_getraises);
				match(LPAREN);
				scoped_name();
				astFactory.addASTChild(currentAST, returnAST);
				while (LA(1) == COMMA)
				{
					match(COMMA);
					scoped_name();
					astFactory.addASTChild(currentAST, returnAST);
				}
				match(RPAREN);
				get_excep_expr_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_64);
			}
			returnAST = get_excep_expr_AST;
		}

		public void set_excep_expr()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST set_excep_expr_AST = null;
			try
			{
				// Same shape under a setraises root. In attr_dcl it is always the last clause of a
				// writable attribute.
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(LITERAL_setraises);
				match(LPAREN);
				scoped_name();
				astFactory.addASTChild(currentAST, returnAST);
				while (LA(1) == COMMA)
				{
					match(COMMA);
					scoped_name();
					astFactory.addASTChild(currentAST, returnAST);
				}
				match(RPAREN);
				set_excep_expr_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_10);
			}
			returnAST = set_excep_expr_AST;
		}

		public void type_id_dcl()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST type_id_dcl_AST = null;
			try
			{
				// typeid is the root over the scoped name and the string literal leaf: typeid A::B
				// "x" gives (typeid (:: A B) "x").
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(LITERAL_typeid);
				scoped_name();
				astFactory.addASTChild(currentAST, returnAST);
				string_literal();
				astFactory.addASTChild(currentAST, returnAST);
				type_id_dcl_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_10);
			}
			returnAST = type_id_dcl_AST;
		}

		public void type_prefix_dcl()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST type_prefix_dcl_AST = null;
			try
			{
				// Same shape as type_id_dcl under a typeprefix root.
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(LITERAL_typeprefix);
				scoped_name();
				astFactory.addASTChild(currentAST, returnAST);
				string_literal();
				astFactory.addASTChild(currentAST, returnAST);
				type_prefix_dcl_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_10);
			}
			returnAST = type_prefix_dcl_AST;
		}

		public void declarators()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST declarators_AST = null;
			try
			{
				// Declarators come back as a flat chain of siblings with the commas dropped.
				// Callers such as type_dcl and member attach the whole chain under their own root
				// or list.
				declarator();
				astFactory.addASTChild(currentAST, returnAST);
				while (LA(1) == COMMA)
				{
					match(COMMA);
					declarator();
					astFactory.addASTChild(currentAST, returnAST);
				}
				declarators_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_10);
			}
			returnAST = declarators_AST;
		}

		// a[2][3] gives ([ ([ a 2) 3).
		public void declarator()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST declarator_AST = null;
			try
			{
				identifier();
				astFactory.addASTChild(currentAST, returnAST);
				while (LA(1) == LBRACK)
				{
					// Each [ is made root over what came before, so dimensions nest to the left.
					// The closing ] is dropped.
					astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
					match(LBRACK);
					positive_int_const();
					astFactory.addASTChild(currentAST, returnAST);
					match(RBRACK);
				}
				declarator_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_50);
			}
			returnAST = declarator_AST;
		}

		public void base_type_spec()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST base_type_spec_AST = null;
			try
			{
				// This switch covers the base types that param_type_spec forwards here. The long
				// keyword is resolved by its second token, exactly as in const_type.
				switch (LA(1))
				{
				case LITERAL_float: case LITERAL_double:
					floating_pt_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case LITERAL_short: case LITERAL_unsigned:
					integer_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case LITERAL_char: case LITERAL_wchar: case LITERAL_any: case LITERAL_Object: case LITERAL_ValueBase:
					// char, wchar, any, Object and ValueBase each become a single leaf built from
					// the current token.
					astFactory.addASTChild(currentAST, astFactory.create(LT(1)));
					match(_tokenSet_4);
					break;
				case LITERAL_boolean:
					boolean_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case LITERAL_octet:
					octet_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				default:
					if (LA(1) == LITERAL_long && LA(2) == LITERAL_double)
					{
						floating_pt_type();
					}
					else if (LA(1) == LITERAL_long && _tokenSet_5.member(LA(2)))
					{
						integer_type();
					}
					else
					{
						throw new NoViableAltException(LT(1), getFilename());
					}
					astFactory.addASTChild(currentAST, returnAST);
					break;
				}
				base_type_spec_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_36);
			}
			returnAST = base_type_spec_AST;
		}

		public void template_type_spec()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST template_type_spec_AST = null;
			try
			{
				// Each template type builds its own rooted tree. fixed here goes to fixed_pt_type,
				// which requires the bracketed digits.
				switch (LA(1))
				{
				case LITERAL_sequence:
					sequence_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case LITERAL_string:
					string_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case LITERAL_wstring:
					wide_string_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case LITERAL_fixed:
					fixed_pt_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				default:
					throw new NoViableAltException(LT(1), getFilename());
				}
				template_type_spec_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_36);
			}
			returnAST = template_type_spec_AST;
		}

		public void sequence_type()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST sequence_type_AST = null;
			try
			{
				// sequence is the root over the element type and an optional bound. The angle
				// brackets and comma are dropped, so sequence<long, 10> gives (sequence long 10)
				// and sequence<long> has no bound child.
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(LITERAL_sequence);
				match(LT_);
				simple_type_spec();
				astFactory.addASTChild(currentAST, returnAST);
				switch (LA(1))
				{
				case COMMA:
					match(COMMA);
					positive_int_const();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case GT:
					break;
				default:
					throw new NoViableAltException(LT(1), getFilename());
				}
				match(GT);
				sequence_type_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_36);
			}
			returnAST = sequence_type_AST;
		}

		public void string_type()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST string_type_AST = null;
			try
			{
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(LITERAL_string);
				// With no bound, the next token must be one that can follow a type. For example,
				// GT in sequence<string>, COMMA in sequence<string, 5>, or IDENT in string name.
				// Any other token throws.
				switch (LA(1))
				{
				// A bound is stored as the only child: string<8> gives (string 8).
				case LT_:
					match(LT_);
					positive_int_const();
					astFactory.addASTChild(currentAST, returnAST);
					match(GT);
					break;
				case COMMA: case IDENT: case GT:
					break;
				default:
					throw new NoViableAltException(LT(1), getFilename());
				}
				string_type_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_36);
			}
			returnAST = string_type_AST;
		}

		public void wide_string_type()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST wide_string_type_AST = null;
			try
			{
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(LITERAL_wstring);
				// Same as string_type, with wstring as the root.
				switch (LA(1))
				{
				case LT_:
					match(LT_);
					positive_int_const();
					astFactory.addASTChild(currentAST, returnAST);
					match(GT);
					break;
				case COMMA: case IDENT: case GT:
					break;
				default:
					throw new NoViableAltException(LT(1), getFilename());
				}
				wide_string_type_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_36);
			}
			returnAST = wide_string_type_AST;
		}

		public void fixed_pt_type()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST fixed_pt_type_AST = null;
			try
			{
				// fixed is the root over its two positive_int_const subtrees in source order, with
				// the brackets and comma dropped.
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(LITERAL_fixed);
				match(LT_);
				positive_int_const();
				astFactory.addASTChild(currentAST, returnAST);
				match(COMMA);
				positive_int_const();
				astFactory.addASTChild(currentAST, returnAST);
				match(GT);
				fixed_pt_type_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_36);
			}
			returnAST = fixed_pt_type_AST;
		}

		public void struct_type()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST struct_type_AST = null;
			try
			{
				// struct is the root over the name and each member's flat siblings, with the
				// braces dropped.
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(LITERAL_struct);
				identifier();
				astFactory.addASTChild(currentAST, returnAST);
				match(LCURLY);
				// This check before the do-while requires at least one member, so struct S {}
				// throws here, unlike exception E {} in except_dcl.
				if (!_tokenSet_19.member(LA(1)))
				{
					throw new NoViableAltException(LT(1), getFilename());
				}
				do
				{
					member();
					astFactory.addASTChild(currentAST, returnAST);
				}
				while (_tokenSet_19.member(LA(1)));
				match(RCURLY);
				struct_type_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_9);
			}
			returnAST = struct_type_AST;
		}

		// The discriminator type, then for each case its labels, element type and declarator.
		public void union_type()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST union_type_AST = null;
			try
			{
				// union is the root. The switch keyword, parentheses and braces are dropped,
				// leaving (union U discriminator case_stmt...).
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(LITERAL_union);
				identifier();
				astFactory.addASTChild(currentAST, returnAST);
				match(LITERAL_switch);
				match(LPAREN);
				switch_type_spec();
				astFactory.addASTChild(currentAST, returnAST);
				match(RPAREN);
				match(LCURLY);
				// At least one case or default entry is required before the loop. The loop then
				// continues while either keyword follows.
				if (LA(1) != LITERAL_case && LA(1) != LITERAL_default)
				{
					throw new NoViableAltException(LT(1), getFilename());
				}
				do
				{
					case_stmt();
					astFactory.addASTChild(currentAST, returnAST);
				}
				while (LA(1) == LITERAL_case || LA(1) == LITERAL_default);
				match(RCURLY);
				union_type_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_9);
			}
			returnAST = union_type_AST;
		}

		public void switch_type_spec()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST switch_type_spec_AST = null;
			try
			{
				switch (LA(1))
				{
				// long is listed directly here, without the LA(2) test of base_type_spec, because
				// no floating type is an alternative in this rule.
				case LITERAL_long: case LITERAL_short: case LITERAL_unsigned:
					integer_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case LITERAL_char:
					// Among character types, only char is accepted as a discriminator.
					astFactory.addASTChild(currentAST, astFactory.create(LT(1)));
					match(LITERAL_char);
					break;
				case LITERAL_boolean:
					boolean_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case LITERAL_enum:
					enum_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case SCOPEOP: case IDENT:
					scoped_name();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				default:
					throw new NoViableAltException(LT(1), getFilename());
				}
				switch_type_spec_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_11);
			}
			returnAST = switch_type_spec_AST;
		}

		public void case_stmt()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST case_stmt_AST = null;
			try
			{
				// One or more labels are followed by a type and exactly one declarator, not a
				// list. All of them are flat siblings, so case 1: case 2: long x; gives (case 1)
				// (case 2) long x.
				do
				{
					case_label();
					astFactory.addASTChild(currentAST, returnAST);
				}
				while (LA(1) == LITERAL_case || LA(1) == LITERAL_default);
				type_spec();
				astFactory.addASTChild(currentAST, returnAST);
				declarator();
				astFactory.addASTChild(currentAST, returnAST);
				match(SEMI);
				case_stmt_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_52);
			}
			returnAST = case_stmt_AST;
		}

		// "case" is the root of its value; "default" stays a leaf.
		public void case_label()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST case_label_AST = null;
			try
			{
				switch (LA(1))
				{
				case LITERAL_case:
					astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
					match(LITERAL_case);
					const_exp();
					astFactory.addASTChild(currentAST, returnAST);
					// The colon after either kind of label is matched and dropped.
					match(COLON);
					break;
				case LITERAL_default:
					astFactory.addASTChild(currentAST, astFactory.create(LT(1)));
					match(LITERAL_default);
					match(COLON);
					break;
				default:
					throw new NoViableAltException(LT(1), getFilename());
				}
				case_label_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_12);
			}
			returnAST = case_label_AST;
		}

		public void enum_type()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST enum_type_AST = null;
			try
			{
				// enum is the root over the type name and the enumerator names: enum E {A, B}
				// gives (enum E A B).
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(LITERAL_enum);
				identifier();
				astFactory.addASTChild(currentAST, returnAST);
				match(LCURLY);
				// At least one enumerator is required, and a trailing comma fails because
				// identifier must follow each comma.
				identifier();
				astFactory.addASTChild(currentAST, returnAST);
				while (LA(1) == COMMA)
				{
					match(COMMA);
					identifier();
					astFactory.addASTChild(currentAST, returnAST);
				}
				match(RCURLY);
				enum_type_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_13);
			}
			returnAST = enum_type_AST;
		}

		public void string_literal_list()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST string_literal_list_AST = null;
			try
			{
				// One or more string literal leaves, returned as flat siblings with the commas
				// dropped.
				string_literal();
				astFactory.addASTChild(currentAST, returnAST);
				while (LA(1) == COMMA)
				{
					match(COMMA);
					string_literal();
					astFactory.addASTChild(currentAST, returnAST);
				}
				string_literal_list_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_11);
			}
			returnAST = string_literal_list_AST;
		}

		public void string_literal()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST string_literal_AST = null;
			try
			{
				// A single STRING_LITERAL token becomes a leaf.
				astFactory.addASTChild(currentAST, astFactory.create(LT(1)));
				match(STRING_LITERAL);
				string_literal_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_14);
			}
			returnAST = string_literal_AST;
		}

		public void init_param_decls()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST init_param_decls_AST = null;
			try
			{
				// One or more init_param_decl subtrees, returned as flat siblings with the commas
				// dropped.
				init_param_decl();
				astFactory.addASTChild(currentAST, returnAST);
				while (LA(1) == COMMA)
				{
					match(COMMA);
					init_param_decl();
					astFactory.addASTChild(currentAST, returnAST);
				}
				init_param_decls_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_11);
			}
			returnAST = init_param_decls_AST;
		}

		public void init_param_decl()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST init_param_decl_AST = null;
			try
			{
				// Only the in direction is accepted here. It becomes the root: in long x gives (in
				// long x).
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(LITERAL_in);
				param_type_spec();
				astFactory.addASTChild(currentAST, returnAST);
				identifier();
				astFactory.addASTChild(currentAST, returnAST);
				init_param_decl_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_7);
			}
			returnAST = init_param_decl_AST;
		}

		public void const_exp()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST const_exp_AST = null;
			try
			{
				// The precedence chain starts at or_expr, and its tree is passed back unchanged.
				or_expr();
				astFactory.addASTChild(currentAST, returnAST);
				const_exp_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_34);
			}
			returnAST = const_exp_AST;
		}

		public void unary_expr()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST unary_expr_AST = null;
			try
			{
				switch (LA(1))
				{
				// A prefix -, + or ~ becomes the root over the operand: -5 gives (- 5). Only one
				// prefix token is consumed before primary_expr is called.
				case MINUS:
					astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
					match(MINUS);
					break;
				case PLUS:
					astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
					match(PLUS);
					break;
				case TILDE:
					astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
					match(TILDE);
					break;
				default:
					// Without a prefix, the token must be in the tested set, or the rule throws
					// before consuming anything.
					if (!_tokenSet_20.member(LA(1)))
					{
						throw new NoViableAltException(LT(1), getFilename());
					}
					break;
				}
				primary_expr();
				astFactory.addASTChild(currentAST, returnAST);
				unary_expr_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_18);
			}
			returnAST = unary_expr_AST;
		}

		public void primary_expr()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST primary_expr_AST = null;
			try
			{
				switch (LA(1))
				{
				case SCOPEOP: case IDENT:
					scoped_name();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case LPAREN:
					// The parentheses are dropped, so grouping survives only in the tree shape:
					// the inner const_exp subtree is added directly.
					match(LPAREN);
					const_exp();
					astFactory.addASTChild(currentAST, returnAST);
					match(RPAREN);
					break;
				default:
					// Any token in the literal set goes to literal. Others throw
					// NoViableAltException.
					if (!_tokenSet_15.member(LA(1)))
					{
						throw new NoViableAltException(LT(1), getFilename());
					}
					literal();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				}
				primary_expr_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_18);
			}
			returnAST = primary_expr_AST;
		}

		public void literal()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST literal_AST = null;
			try
			{
				// The current token becomes a leaf. match against the same set used in
				// primary_expr consumes it.
				astFactory.addASTChild(currentAST, astFactory.create(LT(1)));
				match(_tokenSet_15);
				literal_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_18);
			}
			returnAST = literal_AST;
		}

		public void signed_short_int()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST signed_short_int_AST = null;
			try
			{
				// A plain short becomes a single leaf. All the integer keyword rules below share
				// one recovery set.
				astFactory.addASTChild(currentAST, astFactory.create(LT(1)));
				match(LITERAL_short);
				signed_short_int_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_35);
			}
			returnAST = signed_short_int_AST;
		}

		public void signed_long_int()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST signed_long_int_AST = null;
			try
			{
				// A plain long becomes a single leaf, which distinguishes it from the two-node
				// long long tree.
				astFactory.addASTChild(currentAST, astFactory.create(LT(1)));
				match(LITERAL_long);
				signed_long_int_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_35);
			}
			returnAST = signed_long_int_AST;
		}

		public void signed_longlong_int()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST signed_longlong_int_AST = null;
			try
			{
				// The first long is the root and the second its child, giving (long long).
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(LITERAL_long);
				astFactory.addASTChild(currentAST, astFactory.create(LT(1)));
				match(LITERAL_long);
				signed_longlong_int_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_35);
			}
			returnAST = signed_longlong_int_AST;
		}

		public void unsigned_short_int()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST unsigned_short_int_AST = null;
			try
			{
				// unsigned is the root over short: (unsigned short).
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(LITERAL_unsigned);
				astFactory.addASTChild(currentAST, astFactory.create(LT(1)));
				match(LITERAL_short);
				unsigned_short_int_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_35);
			}
			returnAST = unsigned_short_int_AST;
		}

		public void unsigned_long_int()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST unsigned_long_int_AST = null;
			try
			{
				// unsigned is the root over long: (unsigned long).
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(LITERAL_unsigned);
				astFactory.addASTChild(currentAST, astFactory.create(LT(1)));
				match(LITERAL_long);
				unsigned_long_int_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_35);
			}
			returnAST = unsigned_long_int_AST;
		}

		public void unsigned_longlong_int()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST unsigned_longlong_int_AST = null;
			try
			{
				// unsigned is the root over two sibling long leaves, giving (unsigned long long).
				// This differs from (unsigned long) only in its child count.
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(LITERAL_unsigned);
				astFactory.addASTChild(currentAST, astFactory.create(LT(1)));
				match(LITERAL_long);
				astFactory.addASTChild(currentAST, astFactory.create(LT(1)));
				match(LITERAL_long);
				unsigned_longlong_int_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
				consume();
				consumeUntil(_tokenSet_35);
			}
			returnAST = unsigned_longlong_int_AST;
		}
	}
}

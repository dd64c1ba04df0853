namespace org.apache.cxf.tools.corba.processors.idl
{
	using antlr;
	using antlr.collections;

	public sealed partial class IDLParser : antlr.LLkParser, IDLTokenTypes
	{
		public void identifier()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST identifier_AST = null;
			try
			{
				astFactory.addASTChild(currentAST, astFactory.create(LT(1)));
				match(17);
				identifier_AST = currentAST.root;
			}
			catch (RecognitionException ex)
			{
				if (0 != inputState.guessing) throw;
				reportError(ex);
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
				switch (LA(1))
				{
				case 16:
					astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
					match(16);
					break;
				case 17:
					break;
				default:
					throw new NoViableAltException(LT(1), getFilename());
				}
				identifier();
				astFactory.addASTChild(currentAST, returnAST);
				while (LA(1) == 16)
				{
					astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
					match(16);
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

		public void export()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST export_AST = null;
			try
			{
				switch (LA(1))
				{
				case 41: case 42: case 54: case 55: case 59:
					type_dcl();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case 26:
					const_dcl();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case 67:
					except_dcl();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case 79: case 80:
					attr_dcl();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case 77:
					type_id_dcl();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case 78:
					type_prefix_dcl();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				default:
					if (LA(1) == 68 || _tokenSet_56.member(LA(1)))
					{
						op_dcl();
						astFactory.addASTChild(currentAST, returnAST);
						break;
					}
					throw new NoViableAltException(LT(1), getFilename());
				}
				match(4);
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

		public void type_dcl()
		{
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST type_dcl_AST = null;
			try
			{
				switch (LA(1))
				{
				case 41:
					astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
					match(41);
					type_spec();
					astFactory.addASTChild(currentAST, returnAST);
					declarators();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case 54:
					struct_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case 55:
					union_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case 59:
					enum_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case 42:
					astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
					match(42);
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
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(26);
				const_type();
				astFactory.addASTChild(currentAST, returnAST);
				identifier();
				astFactory.addASTChild(currentAST, returnAST);
				match(27);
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
				case 46: case 47:
					integer_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case 43: case 44:
					floating_pt_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case 48: case 49:
					astFactory.addASTChild(currentAST, astFactory.create(LT(1)));
					match(_tokenSet_6);
					break;
				case 50:
					boolean_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case 51:
					octet_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case 63:
					string_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case 64:
					wide_string_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case 74:
					fixed_pt_const_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case 16: case 17:
					scoped_name();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				default:
					if (LA(1) == 45 && LA(2) == 44)
					{
						floating_pt_type();
					}
					else if (LA(1) == 45 && _tokenSet_5.member(LA(2)))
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
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(67);
				identifier();
				astFactory.addASTChild(currentAST, returnAST);
				match(12);
				while (_tokenSet_19.member(LA(1)))
				{
					member();
					astFactory.addASTChild(currentAST, returnAST);
				}
				match(13);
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
				type_spec();
				astFactory.addASTChild(currentAST, returnAST);
				declarators();
				astFactory.addASTChild(currentAST, returnAST);
				match(4);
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
			bool readOnly = false;
			try
			{
				switch (LA(1))
				{
				case 79:
					astFactory.addASTChild(currentAST, astFactory.create(LT(1)));
					match(79);
					readOnly = true;
					break;
				case 80:
					break;
				default:
					throw new NoViableAltException(LT(1), getFilename());
				}
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(80);
				param_type_spec();
				astFactory.addASTChild(currentAST, returnAST);
				identifier();
				astFactory.addASTChild(currentAST, returnAST);
				if (readOnly && LA(1) == 72)
				{
					raises_expr();
					astFactory.addASTChild(currentAST, returnAST);
				}
				else if (!readOnly && (LA(1) == 81 || LA(1) == 82))
				{
					if (LA(1) == 81)
					{
						get_excep_expr();
						astFactory.addASTChild(currentAST, returnAST);
					}
					if (LA(1) == 82)
					{
						set_excep_expr();
						astFactory.addASTChild(currentAST, returnAST);
					}
				}
				else
				{
					while (LA(1) == 15)
					{
						match(15);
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
				if (LA(1) == 68)
				{
					astFactory.addASTChild(currentAST, astFactory.create(LT(1)));
					match(68);
				}
				else if (!_tokenSet_56.member(LA(1)))
				{
					throw new NoViableAltException(LT(1), getFilename());
				}
				if (LA(1) == 69)
				{
					astFactory.addASTChild(currentAST, astFactory.create(LT(1)));
					match(69);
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
				parameter_dcls();
				astFactory.addASTChild(currentAST, returnAST);
				switch (LA(1))
				{
				case 72:
					raises_expr();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case 4: case 73:
					break;
				default:
					throw new NoViableAltException(LT(1), getFilename());
				}
				switch (LA(1))
				{
				case 73:
					context_expr();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case 4:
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
				match(23);
				switch (LA(1))
				{
				case 25: case 70: case 71:
					param_dcl();
					astFactory.addASTChild(currentAST, returnAST);
					while (LA(1) == 15)
					{
						match(15);
						param_dcl();
						astFactory.addASTChild(currentAST, returnAST);
					}
					break;
				case 24:
					break;
				default:
					throw new NoViableAltException(LT(1), getFilename());
				}
				match(24);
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
				case 25:
					astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
					match(25);
					break;
				case 70:
					astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
					match(70);
					break;
				case 71:
					astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
					match(71);
					break;
				default:
					throw new NoViableAltException(LT(1), getFilename());
				}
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
				switch (LA(1))
				{
				case 43: case 44: case 45: case 46: case 47: case 48:
				case 49: case 50: case 51: case 52: case 53: case 75:
					base_type_spec();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case 63:
					string_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case 64:
					wide_string_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case 16: case 17:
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
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(72);
				match(23);
				scoped_name();
				astFactory.addASTChild(currentAST, returnAST);
				while (LA(1) == 15)
				{
					match(15);
					scoped_name();
					astFactory.addASTChild(currentAST, returnAST);
				}
				match(24);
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
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(81);
				match(23);
				scoped_name();
				astFactory.addASTChild(currentAST, returnAST);
				while (LA(1) == 15)
				{
					match(15);
					scoped_name();
					astFactory.addASTChild(currentAST, returnAST);
				}
				match(24);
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
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(82);
				match(23);
				scoped_name();
				astFactory.addASTChild(currentAST, returnAST);
				while (LA(1) == 15)
				{
					match(15);
					scoped_name();
					astFactory.addASTChild(currentAST, returnAST);
				}
				match(24);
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
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(77);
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
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(78);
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
				declarator();
				astFactory.addASTChild(currentAST, returnAST);
				while (LA(1) == 15)
				{
					match(15);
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
				while (LA(1) == 65)
				{
					astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
					match(65);
					positive_int_const();
					astFactory.addASTChild(currentAST, returnAST);
					match(66);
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
				switch (LA(1))
				{
				case 43: case 44:
					floating_pt_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case 46: case 47:
					integer_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case 48: case 49: case 52: case 53: case 75:
					astFactory.addASTChild(currentAST, astFactory.create(LT(1)));
					match(_tokenSet_4);
					break;
				case 50:
					boolean_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case 51:
					octet_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				default:
					if (LA(1) == 45 && LA(2) == 44)
					{
						floating_pt_type();
					}
					else if (LA(1) == 45 && _tokenSet_5.member(LA(2)))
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
				switch (LA(1))
				{
				case 60:
					sequence_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case 63:
					string_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case 64:
					wide_string_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case 74:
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
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(60);
				match(61);
				simple_type_spec();
				astFactory.addASTChild(currentAST, returnAST);
				switch (LA(1))
				{
				case 15:
					match(15);
					positive_int_const();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case 62:
					break;
				default:
					throw new NoViableAltException(LT(1), getFilename());
				}
				match(62);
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
				match(63);
				switch (LA(1))
				{
				case 61:
					match(61);
					positive_int_const();
					astFactory.addASTChild(currentAST, returnAST);
					match(62);
					break;
				case 15: case 17: case 62:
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
				match(64);
				switch (LA(1))
				{
				case 61:
					match(61);
					positive_int_const();
					astFactory.addASTChild(currentAST, returnAST);
					match(62);
					break;
				case 15: case 17: case 62:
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
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(74);
				match(61);
				positive_int_const();
				astFactory.addASTChild(currentAST, returnAST);
				match(15);
				positive_int_const();
				astFactory.addASTChild(currentAST, returnAST);
				match(62);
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
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(54);
				identifier();
				astFactory.addASTChild(currentAST, returnAST);
				match(12);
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
				match(13);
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
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(55);
				identifier();
				astFactory.addASTChild(currentAST, returnAST);
				match(56);
				match(23);
				switch_type_spec();
				astFactory.addASTChild(currentAST, returnAST);
				match(24);
				match(12);
				if (LA(1) != 57 && LA(1) != 58)
				{
					throw new NoViableAltException(LT(1), getFilename());
				}
				do
				{
					case_stmt();
					astFactory.addASTChild(currentAST, returnAST);
				}
				while (LA(1) == 57 || LA(1) == 58);
				match(13);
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
				case 45: case 46: case 47:
					integer_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case 48:
					astFactory.addASTChild(currentAST, astFactory.create(LT(1)));
					match(48);
					break;
				case 50:
					boolean_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case 59:
					enum_type();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case 16: case 17:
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
				do
				{
					case_label();
					astFactory.addASTChild(currentAST, returnAST);
				}
				while (LA(1) == 57 || LA(1) == 58);
				type_spec();
				astFactory.addASTChild(currentAST, returnAST);
				declarator();
				astFactory.addASTChild(currentAST, returnAST);
				match(4);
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
				case 57:
					astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
					match(57);
					const_exp();
					astFactory.addASTChild(currentAST, returnAST);
					match(14);
					break;
				case 58:
					astFactory.addASTChild(currentAST, astFactory.create(LT(1)));
					match(58);
					match(14);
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
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(59);
				identifier();
				astFactory.addASTChild(currentAST, returnAST);
				match(12);
				identifier();
				astFactory.addASTChild(currentAST, returnAST);
				while (LA(1) == 15)
				{
					match(15);
					identifier();
					astFactory.addASTChild(currentAST, returnAST);
				}
				match(13);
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
				string_literal();
				astFactory.addASTChild(currentAST, returnAST);
				while (LA(1) == 15)
				{
					match(15);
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
				astFactory.addASTChild(currentAST, astFactory.create(LT(1)));
				match(97);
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
				init_param_decl();
				astFactory.addASTChild(currentAST, returnAST);
				while (LA(1) == 15)
				{
					match(15);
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
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(25);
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
				case 34:
					astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
					match(34);
					break;
				case 33:
					astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
					match(33);
					break;
				case 38:
					astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
					match(38);
					break;
				default:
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
				case 16: case 17:
					scoped_name();
					astFactory.addASTChild(currentAST, returnAST);
					break;
				case 23:
					match(23);
					const_exp();
					astFactory.addASTChild(currentAST, returnAST);
					match(24);
					break;
				default:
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
				astFactory.addASTChild(currentAST, astFactory.create(LT(1)));
				match(46);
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
				astFactory.addASTChild(currentAST, astFactory.create(LT(1)));
				match(45);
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
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(45);
				astFactory.addASTChild(currentAST, astFactory.create(LT(1)));
				match(45);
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
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(47);
				astFactory.addASTChild(currentAST, astFactory.create(LT(1)));
				match(46);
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
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(47);
				astFactory.addASTChild(currentAST, astFactory.create(LT(1)));
				match(45);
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
				astFactory.makeASTRoot(currentAST, astFactory.create(LT(1)));
				match(47);
				astFactory.addASTChild(currentAST, astFactory.create(LT(1)));
				match(45);
				astFactory.addASTChild(currentAST, astFactory.create(LT(1)));
				match(45);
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

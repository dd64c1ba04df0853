// Stand-in for antlr 2's tree building: the ASTFactory that makes nodes from tokens and links them
// as child or root, the ASTPair a rule builds its tree in, and the common node.
namespace antlr
{
	using AST = antlr.collections.AST;

	public class ASTPair
	{
		public AST root;
		public AST child;

		public void advanceChildToEnd()
		{
			while (child != null && child.getNextSibling() != null)
			{
				child = child.getNextSibling();
			}
		}
	}

	public class ASTFactory
	{
		// Token type to node class; types not in it (or a null map) get a CommonAST.
		private readonly global::System.Collections.Hashtable tokenTypeToClassMap;

		public ASTFactory(global::System.Collections.Hashtable tokenTypeToClassMap)
		{
			this.tokenTypeToClassMap = tokenTypeToClassMap;
		}

		public AST create(Token tok)
		{
			if (tok == null)
			{
				return null;
			}
			global::System.Type cls = tokenTypeToClassMap == null ? null : tokenTypeToClassMap[tok.getType()] as global::System.Type;
			AST t = cls == null ? new CommonAST() : (AST)global::System.Activator.CreateInstance(cls);
			t.initialize(tok);
			return t;
		}

		// Appends child (with its siblings) after the last child of the tree being built.
		public void addASTChild(ASTPair currentAST, AST child)
		{
			if (child == null)
			{
				return;
			}
			if (currentAST.root == null)
			{
				currentAST.root = child;
			}
			else if (currentAST.child == null)
			{
				currentAST.root.setFirstChild(child);
			}
			else
			{
				currentAST.child.setNextSibling(child);
			}
			currentAST.child = child;
			currentAST.advanceChildToEnd();
		}

		// Makes root the new root, with the tree built so far as its first children.
		public void makeASTRoot(ASTPair currentAST, AST root)
		{
			if (root == null)
			{
				return;
			}
			root.addChild(currentAST.root);
			currentAST.child = currentAST.root;
			currentAST.advanceChildToEnd();
			currentAST.root = root;
		}
	}

	public class CommonAST : AST
	{
		private int type;
		private string text;
		private AST down;
		private AST right;

		public virtual void initialize(Token tok)
		{
			type = tok.getType();
			text = tok.getText();
		}

		public int getType() { return type; }
		public string getText() { return text; }
		public AST getFirstChild() { return down; }
		public AST getNextSibling() { return right; }
		public void setFirstChild(AST c) { down = c; }
		public void setNextSibling(AST n) { right = n; }

		public void addChild(AST node)
		{
			if (node == null)
			{
				return;
			}
			if (down == null)
			{
				down = node;
				return;
			}
			AST t = down;
			while (t.getNextSibling() != null)
			{
				t = t.getNextSibling();
			}
			t.setNextSibling(node);
		}

		// "text" for a leaf, "(text child ...)" for a node with children.
		public string toStringTree()
		{
			if (down == null)
			{
				return text;
			}
			global::System.Text.StringBuilder s = new global::System.Text.StringBuilder("(").Append(text);
			for (AST c = down; c != null; c = c.getNextSibling())
			{
				s.Append(' ').Append(c.toStringTree());
			}
			return s.Append(')').ToString();
		}

		// This tree and its following siblings, space-separated.
		public string toStringList()
		{
			return right == null ? toStringTree() : toStringTree() + " " + right.toStringList();
		}
	}
}

// Stand-in for antlr.collections.AST: a tree node with a token type and text, a first child and a
// next sibling.
namespace antlr.collections
{
	public interface AST
	{
		void initialize(antlr.Token tok);
		int getType();
		string getText();
		AST getFirstChild();
		AST getNextSibling();
		void setFirstChild(AST c);
		void setNextSibling(AST n);
		void addChild(AST node);
		string toStringTree();
		string toStringList();
	}
}

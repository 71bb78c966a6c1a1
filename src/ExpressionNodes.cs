/*
 * Defines parser node and token classes whose constructors compute a value from a ParseContext or
 * Lexer, and character rules that test one character and print themselves. AddNode and CombineNode
 * read the two topmost parse-stack entries. The clone, default and zero nodes store their result
 * through SetResult. CharRule matches one exact character, and WriterCharRule replaces that test
 * with a CharMatcher and writes its own rule text.
 */
using System.Collections.Specialized;using System.Drawing.Text;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Diagnostics.Contracts;
using System.Media;
using Tools;
using UI.DLLS;

public class ExpressionNode : LiteralToken
{
	public ExpressionNode(ParseContext a)
		: base(a)
	{

	}
}

public sealed class AddNode : SumNode
{
	public AddNode(ParseContext a)
		: base(a)
	{
		// Reads the entry one below the top of the stack as a NumberNodeBase and the top entry as
		// an OperatorToken2, then joins their values with + and stores the outcome. A different
		// symbol type at either depth makes the cast throw InvalidCastException.
		Value(((NumberNodeBase)a.StackAt(1).Symbol).Value() + ((OperatorToken2)a.StackAt(0).Symbol).Value());
	}
}

public sealed class CloneListNodeA : ListNode2
{
	public CloneListNodeA(Lexer a)
		: base(a)
	{
		// The node result is whatever Clone() returns for the inherited Value(), and it is set
		// once, during construction.
		SetResult(Value().Clone());
	}
}

public sealed class NumberNode : NumberNodeBase
{
	public NumberNode(ParseContext a)
		: base(a)
	{

	}
}

public sealed class CloneListNodeB : ListNode2
{
	public CloneListNodeB(Lexer a)
		: base(a)
	{
		SetResult(Value().Clone());
	}
}

public sealed class CloneListNodeC : ListNode2
{
	public CloneListNodeC(Lexer a)
		: base(a)
	{
		SetResult(Value().Clone());
	}
}

public class NumberBaseNode : NumberNodeBase
{
	public NumberBaseNode(ParseContext a)
		: base(a)
	{

	}
}

public sealed class TokenNumber : TokenBase2
{
	public TokenNumber(Lexer a)
		: base(a)
	{

	}

	public override string yyname
	{
		get
		{
			string a = StringTable.GetString(1213408164);
			return a;
		}
	}

	/// <summary>
	/// A fixed symbol number of 6; the name above comes from a StringTable lookup rather than a
	/// literal.
	/// </summary>
	public override int yynum
	{
		get
		{
			int a = 6;
			return a;
		}
	}
}

internal class CharRule
{
	public char symbol;

	public RuleOwner owner;

	public CharRule()
	{
	}

	public CharRule(char a, RuleOwner b)
	{
		symbol = a;
		owner = b;
	}

	/// <summary>
	/// Plain char equality, so the test is exact and case-sensitive.
	/// </summary>
	public virtual bool MatchesChar(char a)
	{
		bool b = a == symbol;
		return b;
	}

	public virtual void WriteRuleTo(TextWriter a)
	{
		// owner must be set, because its Label is read here; the parameterless constructor leaves
		// it null.
		a.WriteLine(string.Format(StringTable.GetString(1213457002), symbol, owner.Label));
	}
}

public sealed class CombineNode : NumberBaseNode
{
	public CombineNode(ParseContext a)
		: base(a)
	{
		// Has the same reduction shape as AddNode, but the top entry must be a TokenOperator.
		Value(((NumberNodeBase)a.StackAt(1).Symbol).Value() + ((TokenOperator)a.StackAt(0).Symbol).Value());
	}
}

public class TokenOperator : TokenBase2
{
	public TokenOperator(ParseContext a)
		: base(a)
	{

	}

	public override string yyname
	{
		get
		{
			string a = StringTable.GetString(1213408175);
			return a;
		}
	}

	public override int yynum
	{
		get
		{
			int a = 18;
			return a;
		}
	}
}

internal sealed class WriterCharRule : CharRule
{
	public CharMatcher matcher;

	/// <summary>
	/// Uses the parameterless CharRule constructor, so symbol stays '\0' and matching goes entirely
	/// through matcher.
	/// </summary>
	public WriterCharRule(CharMatcher a, RuleOwner b)
	{
		matcher = a;
		owner = b;
	}

	public override bool MatchesChar(char a)
	{
		bool b = matcher.Matches(a);
		return b;
	}

	public override void WriteRuleTo(TextWriter a)
	{
		// Writes a table-supplied prefix, then the matcher's own text, then the owner label, all
		// on one line.
		a.Write(StringTable.GetString(1213456922));
		matcher.WriteTo(a);
		a.WriteLine(owner.Label);
	}
}

public sealed class OperatorNodeB : TokenOperator
{
	public OperatorNodeB(ParseContext a)
		: base(a)
	{

	}
}

public sealed class DefaultNodeA : DefaultNodeBase
{
	public DefaultNodeA(ParseContext a)
		: base(a)
	{
		SetResult(CharacterProperties.CreateDefaultA());
	}
}

public sealed class NodeZ : ControlBase
{
	public NodeZ(ParseContext a)
		: base(a)
	{

	}
}

public class NodeVa : ControlBase
{
	public NodeVa(ParseContext a)
		: base(a)
	{

	}
}

public sealed class NodeVb : ControlBase
{
	public NodeVb(ParseContext a)
		: base(a)
	{

	}
}

public sealed class DefaultNodeB : NodeVa
{
	public DefaultNodeB(ParseContext a)
		: base(a)
	{
		SetResult(CharacterProperties.CreateDefaultB());
	}
}

public class NodeVd : ControlBase
{
	public NodeVd(ParseContext a)
		: base(a)
	{

	}
}

public sealed class DefaultNodeC : NodeVd
{
	public DefaultNodeC(ParseContext a)
		: base(a)
	{
		SetResult(CharacterProperties.CreateDefaultC());
	}
}

public sealed class ZeroNode : ExpressionNode
{
	public ZeroNode(ParseContext a)
		: base(a)
	{
		SetResult(0);
	}
}

/*
 * Lexer token that reports a name looked up in StringTable and the fixed token number 63.
 */
using Tools;

public class ExpressionToken : TokenBase2
{
	public ExpressionToken(Lexer lexer) : base(lexer)
	{
	}

	public override string TokenName
	{
		get
		{
			string result = StringTable.Get(1213450902);
			return result;
		}
	}

	public override int TokenNumber
	{
		get
		{
			int result = 63;
			return result;
		}
	}
}

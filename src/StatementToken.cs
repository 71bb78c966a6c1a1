/*
 * Lexer token that reports a name looked up in StringTable and the fixed token number 77.
 */
using Tools;

public class StatementToken : TokenBase2
{
	public StatementToken(Lexer lexer) : base(lexer)
	{
	}

	public override string TokenName
	{
		get
		{
			string result = StringTable.Get(1213451069);
			return result;
		}
	}

	public override int TokenNumber
	{
		get
		{
			int result = 77;
			return result;
		}
	}
}

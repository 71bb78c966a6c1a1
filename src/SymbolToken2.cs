/// <summary>
/// Lexer token type whose name is SymbolToken2 and whose token number is always 71.
/// </summary>
public class SymbolToken2 : TokenBase2
{
    public SymbolToken2(Tools.Lexer lexer) : base(lexer)
    {
    }

    public override string TokenName
    {
        get { return "SymbolToken2"; }
    }

    public override int TokenNumber
    {
        get { return 71; }
    }
}

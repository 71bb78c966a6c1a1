/// <summary>
/// Number-node symbol built from the parse context; EmptySymbol derives from it.
/// </summary>
public  class ParseListSymbol : NumberNodeBase
{
    public ParseListSymbol(ParseContext yyps) : base( yyps)
    {
    }
}

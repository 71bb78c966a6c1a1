/// <summary>
/// Sealed number-node symbol whose constructor only passes the parse context on.
/// </summary>
public sealed class ParseLiteralSymbol : NumberNodeBase
{
    public ParseLiteralSymbol(ParseContext yyps) : base( yyps)
    {
    }
}

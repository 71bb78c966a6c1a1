/// <summary>
/// Sealed number-node symbol created during parsing, with no behaviour of its own.
/// </summary>
public sealed class ParseOptionSymbol : NumberNodeBase
{
    public ParseOptionSymbol(ParseContext yyps) : base( yyps)
    {
    }
}

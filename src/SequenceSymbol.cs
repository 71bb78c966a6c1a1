/// <summary>
/// Literal-token symbol created from the parse context, with no extra behaviour.
/// </summary>
public sealed class SequenceSymbol : LiteralToken
{
    public SequenceSymbol(ParseContext yyps) : base( yyps)
    {
    }
}

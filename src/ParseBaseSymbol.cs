/// <summary>
/// Literal-token symbol created from the parse context, with nothing added to its base.
/// </summary>
public class ParseBaseSymbol : LiteralToken
{
    public ParseBaseSymbol(ParseContext yyps) : base( yyps)
    {
    }
}

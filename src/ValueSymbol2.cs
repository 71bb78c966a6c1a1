/// <summary>
/// Sealed control-node symbol whose constructor only passes the parse context on.
/// </summary>
public sealed class ValueSymbol2 : ControlBase
{
    public ValueSymbol2(ParseContext yyps) : base( yyps)
    {
    }
}

/// <summary>
/// Sealed control-node symbol with nothing beyond its base constructor.
/// </summary>
public sealed class ValueSymbolTwo : ControlBase
{
    public ValueSymbolTwo(ParseContext yyps) : base( yyps)
    {
    }
}

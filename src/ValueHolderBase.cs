/// <summary>
/// Control-node base for FlagUnionSymbol whose constructor only passes the parse context along.
/// </summary>
public class ValueHolderBase : ControlBase
{
    public ValueHolderBase(ParseContext yyps) : base( yyps)
    {
    }
}

/// <summary>
/// Control-node base for FlagMaskSymbol that adds nothing of its own.
/// </summary>
public class ValueBase : ControlBase
{
    public ValueBase(ParseContext yyps) : base( yyps)
    {
    }
}

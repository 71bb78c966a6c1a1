/// <summary>
/// Control-node class built from the parse context that adds nothing to its base.
/// </summary>
public class DefaultNodeBase : ControlBase
{
    public DefaultNodeBase(ParseContext yyps) : base( yyps)
    {
    }
}

/// <summary>
/// Number-node symbol built during parsing whose constructor only chains to its base.
/// </summary>
public  class SumNode : NumberNodeBase
{
    public SumNode(ParseContext yyps) : base( yyps)
    {
    }
}

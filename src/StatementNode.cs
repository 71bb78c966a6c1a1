/*
 * Non-sealed ControlBase node, base of BinaryOperatorNode, with only a constructor.
 */
using Tools;

public class StatementNode : ControlBase
{
    public StatementNode(ParseContext context) : base(context)
    {
    }
}

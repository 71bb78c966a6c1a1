/*
 * Non-sealed ControlBase node, base of UnaryOperatorNode, with only a constructor.
 */
using Tools;

public class ReturnNode : ControlBase
{
  public ReturnNode(ParseContext context) : base(context)
  {
  }
}

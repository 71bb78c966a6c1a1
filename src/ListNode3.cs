/*
 * Non-sealed ControlBase node, base of CastNode, adding only the context constructor.
 */
using Tools;

public class ListNode3 : ControlBase
{
  public ListNode3( ParseContext context ) : base(context)
  {
  }
}

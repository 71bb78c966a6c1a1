/// <summary>
/// Takes as its value the CharacterProperties value held at parse frame 1.
/// </summary>
public sealed class CastNode : ListNode3
{
  public CastNode(ParseContext context) : base(context)
  {
    SetValue((CharacterProperties)((ControlBase)context.PeekFrame( 1 ).m_value).GetValue());
  }
}

/// <summary>
/// Value is CharacterProperties.LessOrEqual applied to frame 2's value and frame 0's token string.
/// </summary>
public sealed class UnaryOperatorNode : ReturnNode
{
  public UnaryOperatorNode( ParseContext context ) : base(context)
  {
    SetValue(CharacterProperties.LessOrEqual((CharacterProperties)((ControlBase)context.PeekFrame( 2 ).m_value).GetValue(), (string)((ParserTokenFive)context.PeekFrame( 0 ).m_value).GetValue()));
  }
}

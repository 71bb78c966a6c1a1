/*
 * Node whose value is the > comparison of the CharacterProperties at frame 2 with the number
 * parsed from the literal at frame 0.
 */
using System;

public sealed class GreaterThanNode2 : ActionNode
{
  public GreaterThanNode2( ParseContext context ) : base(context)
  {
		SetValue(((CharacterProperties)((ControlBase)context.PeekFrame( 2 ).m_value).GetValue())>Double.Parse((string)((NumericLiteralToken)context.PeekFrame( 0 ).m_value).GetValue()));
  }
}

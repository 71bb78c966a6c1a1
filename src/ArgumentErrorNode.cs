public sealed class ArgumentErrorNode : ExpressionNode2
{
  public ArgumentErrorNode( ParseContext context ) : base(context)
  {
    // Wraps the string token one frame below the top between two table strings.
    SetText(StringTable.GetString(1213463111) + ((StringLiteralToken)context.PeekFrame( 1 ).m_value).GetText() + StringTable.GetString(1213463159));
  }
}

/// <summary>
/// TokenOperator node whose constructor only forwards the parse context.
/// </summary>
public sealed class ValueNode2 : TokenOperator
{
  public ValueNode2( ParseContext context ) : base(context)
  {
  }
}

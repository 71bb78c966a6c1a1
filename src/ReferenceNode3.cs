/// <summary>
/// TokenOperator node with no behaviour beyond passing the parse context.
/// </summary>
public sealed class ReferenceNode3 : TokenOperator
{
  public ReferenceNode3( ParseContext context ) : base(context)
  {
  }
}

/// <summary>
/// IdentifierNode subclass that adds nothing, so it keeps that name and number.
/// </summary>
public sealed class LiteralNode : IdentifierNode
{
  public LiteralNode( ParseContext context ) : base(context)
  {
  }
}

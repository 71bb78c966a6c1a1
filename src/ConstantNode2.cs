/// <summary>
/// Node type that adds nothing to ControlBase beyond passing the parse context.
/// </summary>
public sealed class ConstantNode2 : ControlBase
{
  public ConstantNode2(ParseContext context) : base(context)
  {
  }
}

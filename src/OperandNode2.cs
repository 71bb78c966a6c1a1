/// <summary>
/// Non-sealed TokenOperator, base of ParenthesizedNode2, that only forwards the context.
/// </summary>
public class OperandNode2 : TokenOperator
{
  public OperandNode2( ParseContext context ) : base(context)
  {
  }
}

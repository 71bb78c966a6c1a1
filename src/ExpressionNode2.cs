/// <summary>
/// Non-sealed node type that only forwards the parse context to TokenOperator.
/// </summary>
public class ExpressionNode2 : TokenOperator{
    public ExpressionNode2( ParseContext context ): base(context){
    }
}

/*
 * Node whose value is CharacterProperties.LessThan applied to the value at parse frame 2 and the
 * string token value at frame 0.
 */
using Tools;

public sealed class BinaryOperatorNode : StatementNode{
    public BinaryOperatorNode( ParseContext context ) : base(context)
    {
        SetValue(CharacterProperties.LessThan((CharacterProperties)((ControlBase)context.PeekFrame( 2 ).m_value).GetValue(), (string)((ParserTokenFive)context.PeekFrame( 0 ).m_value).GetValue()));
    }
}

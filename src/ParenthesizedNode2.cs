/// <summary>
/// Copies its text from the IdentifierNode found at parse frame 0.
/// </summary>
public sealed class ParenthesizedNode2 : OperandNode2{
    public ParenthesizedNode2( ParseContext context ) : base(context)
    {
        SetText(((IdentifierNode)context.PeekFrame( 0 ).m_value).GetText());
    }
}

/// <summary>
/// Sets its text to the frame-1 string literal's text followed by the frame-0 operator's text.
/// </summary>
public sealed class ConcatPairNode : TokenBase
{
    public ConcatPairNode(ParseContext parser)
        : base(parser)
    {
        this.SetText(((StringLiteralToken)parser.PeekFrame(1).Symbol).GetText() + ((TokenOperator)parser.PeekFrame(0).Symbol).GetText());
    }
}

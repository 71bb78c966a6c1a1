/// <summary>
/// A sealed ReaderOperator that adds nothing, so it keeps the inherited SymbolNumber 19 and
/// SymbolName.
/// </summary>
public sealed class ReaderOperatorVariantA : ReaderOperator
{
    public ReaderOperatorVariantA(ParseContext parser)
        : base(parser)
    {

    }
}

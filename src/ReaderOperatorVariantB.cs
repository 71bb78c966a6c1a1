/// <summary>
/// An unsealed ReaderOperator that adds nothing, so it reports the inherited SymbolNumber 19 and
/// SymbolName.
/// </summary>
public class ReaderOperatorVariantB : ReaderOperator
{
    public ReaderOperatorVariantB(ParseContext parser)
        : base(parser)
    {

    }
}

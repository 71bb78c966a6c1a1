/// <summary>
/// A sealed ReaderSymbol that adds nothing, so it reports the inherited SymbolNumber 21 and
/// SymbolName.
/// </summary>
public sealed class ReaderSymbolVariant : ReaderSymbol
{
    public ReaderSymbolVariant(ParseContext parser)
        : base(parser)
    {

    }
}

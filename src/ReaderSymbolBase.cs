/// <summary>
/// A ReaderSymbol that adds nothing; ConcatenatedStringNode derives from it and keeps SymbolNumber
/// 21.
/// </summary>
public class ReaderSymbolBase : ReaderSymbol
{
    public ReaderSymbolBase(ParseContext parser)
        : base(parser)
    {

    }
}

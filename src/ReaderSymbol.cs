/// <summary>
/// A TokenBase2 built from a ParseContext, with the fixed SymbolNumber 21 and SymbolName from
/// StringTable; ReaderSymbolBase and ReaderSymbolVariant extend it.
/// </summary>
public class ReaderSymbol : TokenBase2
{
    public ReaderSymbol(ParseContext parser)
        : base(parser)
    {

    }

    public override string SymbolName
    {
        get
        {
            string name = StringTable.Get(1213408248);
            return name;
        }
    }

    public override int SymbolNumber
    {
        get
        {
            int num = 21;
            return num;
        }
    }
}

/// <summary>
/// A TokenBase2 built from a ParseContext, with the fixed SymbolNumber 19 and SymbolName from
/// StringTable; ReaderOperatorVariantA and ReaderOperatorVariantB extend it.
/// </summary>
public class ReaderOperator : TokenBase2
{
    public ReaderOperator(ParseContext parser)
        : base(parser)
    {

    }

    public override string SymbolName
    {
        get
        {
            string name = StringTable.Get(1213408229);
            return name;
        }
    }

    public override int SymbolNumber
    {
        get
        {
            int num = 19;
            return num;
        }
    }
}

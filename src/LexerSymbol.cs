/// <summary>
/// A TokenBase2 built from a Tools.Lexer, with SymbolNumber fixed at 15 and SymbolName fetched from
/// StringTable on each read.
/// </summary>
public class LexerSymbol : TokenBase2
{

    public LexerSymbol(Tools.Lexer lexer)
        : base(lexer)
    {

    }

    public override string SymbolName
    {
        get
        {
            string name = StringTable.Get(1213451121);
            return name;
        }
    }

    public override int SymbolNumber
    {
        get
        {
            int num = 15; return num;
        }
    }

}

/// <summary>
/// A sealed TokenBase2 built from a Tools.Lexer, with the fixed SymbolNumber 4 and a SymbolName
/// fetched from StringTable on every read.
/// </summary>
public sealed class LexerSymbolZero : TokenBase2
{
    public LexerSymbolZero(Tools.Lexer lexer)
        : base(lexer)
    {

    }

    public override string SymbolName
    {
        get
        {
            string name = StringTable.Get(1213407891);
            return name;
        }
    }

    public override int SymbolNumber
    {
        get
        {
            int num = 4; return num;
        }
    }
}

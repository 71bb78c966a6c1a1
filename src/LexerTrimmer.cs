/// <summary>
/// A TokenBase2 built from a Tools.Lexer, with the fixed SymbolNumber 9 and SymbolName from
/// StringTable; TrimmedLexerNode derives from it.
/// </summary>
public class LexerTrimmer : TokenBase2
{
    public LexerTrimmer(Tools.Lexer lexer)
        : base(lexer)
    {

    }

    public override string SymbolName
    {
        get
        {
            string name = StringTable.Get(1213457069);
            return name;
        }
    }

    public override int SymbolNumber
    {
        get
        {
            int num = 9;
            return num;
        }
    }
}

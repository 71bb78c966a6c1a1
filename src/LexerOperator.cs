/*
 * A TokenBase2 built from a Tools.Lexer, reporting the fixed SymbolNumber 27 and a SymbolName
 * fetched from StringTable on each read.
 */
using Tools;

public class LexerOperator : TokenBase2
{
    public LexerOperator(Tools.Lexer lexer)
        : base(lexer)
    {
    }

    public override string SymbolName
    {
        get
        {
            string name = StringTable.Get(1213457056);
            return name;
        }
    }

    public override int SymbolNumber
    {
        get
        {
            int num = 27; return num;
        }
    }
}

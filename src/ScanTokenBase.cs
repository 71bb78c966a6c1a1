/*
 * Base for scanner tokens that reports symbol number 36 and takes its name from the string table.
 */
using Tools;
public class ScanTokenBase : TokenBase2
{
    public ScanTokenBase(Lexer l) : base( l)
    {
    }
    public override string yyname
    {
        get
        {
        { return StringTable.Get(1213457012);}
        }
    }
    public override int yynum
    {
        get
        { return 36; }
    }
}

/*
 * Scanner-built token type that reports symbol number 23 and takes its name from the string table.
 */
using Tools;
public class ListNode2 : TokenBase2
{
    public ListNode2(Lexer l) : base( l)
    {
    }
    public override string yyname
    {
        get
        {
        { return StringTable.Get(1213456995);}
        }
    }
    public override int yynum
    {
        get
        { return 23; }
    }
}

/// <summary>
/// Base for parse-built symbols that reports symbol number 16 and takes its name from the string
/// table.
/// </summary>
public  class NumberNodeBase : TokenBase2
{
    public NumberNodeBase(ParseContext yyps) : base( yyps)
    {
    }
    public override string yyname
    {
        get
        {
        { return StringTable.Get(1213408185);}
        }
    }
    public override int yynum
    {
        get
        { return 16; }
    }
}

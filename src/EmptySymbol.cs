public sealed class EmptySymbol : ParseListSymbol
{
    public EmptySymbol(ParseContext yyps) : base( yyps)
    {
        asqz(string.Empty);
    }
}

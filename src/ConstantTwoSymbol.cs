public sealed class ConstantTwoSymbol : ParseBaseSymbol
{
    public ConstantTwoSymbol(ParseContext yyps) : base( yyps)
    {
        asqs(2);
    }
}

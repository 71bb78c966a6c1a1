public sealed class FlagUnionSymbol : ValueHolderBase
{
    public FlagUnionSymbol(ParseContext yyps) : base( yyps)
    {
        asqs(CharacterProperties.AllHands());
    }
}

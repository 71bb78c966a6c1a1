public sealed class FlagMaskSymbol : ValueBase
{
    public FlagMaskSymbol(ParseContext yyps) : base( yyps)
    {
        asqs((CharacterProperties)((ControlBase)yyps.PeekFrame(1).asrq).aznc() & CharacterProperties.SuitedHands());
    }
}

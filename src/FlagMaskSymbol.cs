/// <summary>
/// Takes the control value at parse-stack position 1 and ANDs it with
/// CharacterProperties.SuitedHands().
/// </summary>
public sealed class FlagMaskSymbol : ValueBase
{
    public FlagMaskSymbol(ParseContext yyps) : base( yyps)
    {
        SetValue((CharacterProperties)((ControlBase)yyps.PeekFrame(1).Symbol).GetValue() & CharacterProperties.SuitedHands());
    }
}

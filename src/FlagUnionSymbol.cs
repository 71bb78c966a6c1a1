/// <summary>
/// Symbol whose value is set to the CharacterProperties.AllHands() set when constructed.
/// </summary>
public sealed class FlagUnionSymbol : ValueHolderBase
{
    public FlagUnionSymbol(ParseContext yyps) : base( yyps)
    {
        SetValue(CharacterProperties.AllHands());
    }
}

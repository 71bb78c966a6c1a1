/// <summary>
/// Parse-time symbol whose value is set to the integer 2 on construction.
/// </summary>
public sealed class ConstantTwoSymbol : ParseBaseSymbol
{
    public ConstantTwoSymbol(ParseContext yyps) : base( yyps)
    {
        SetValue(2);
    }
}

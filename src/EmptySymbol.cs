/// <summary>
/// List symbol that sets its text to the empty string when constructed.
/// </summary>
public sealed class EmptySymbol : ParseListSymbol
{
    public EmptySymbol(ParseContext yyps) : base( yyps)
    {
        SetText(string.Empty);
    }
}

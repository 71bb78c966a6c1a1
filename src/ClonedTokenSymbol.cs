/*
 * Scanner token whose value is set to a clone of its matched text.
 */
using Tools;
public sealed class ClonedTokenSymbol : ScanTokenBase
{
    public ClonedTokenSymbol(Lexer l) : base( l)
    {
        SetValue(GetText().Clone());
    }
}

using Tools;
public sealed class ClonedTokenSymbol : ScanTokenBase
{
    public ClonedTokenSymbol(Lexer l) : base( l)
    {
        asqs(asqz().Clone());
    }
}

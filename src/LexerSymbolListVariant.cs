using Tools;

/// <summary>
/// Token that replaces its text with a clone on construction.
/// </summary>
public sealed class LexerSymbolListVariant : KeywordToken
{
    public LexerSymbolListVariant(Tools.Lexer lexer)
        : base(lexer)
    {
        // Stores a clone of the current value through asqs.
        this.asqs(this.asqz().Clone());
    }
}

using Tools;

/// <summary>
/// Token that replaces its text with a clone on construction.
/// </summary>
public sealed class LexerSymbolListVariant : KeywordToken
{
    public LexerSymbolListVariant(Tools.Lexer lexer)
        : base(lexer)
    {
        // Stores a clone of the current value through SetValue.
        this.SetValue(this.GetText().Clone());
    }
}

using Tools;

/// <summary>
/// LexerOperator that clones its text on construction.
/// </summary>
public sealed class LexerOperatorVariant : LexerOperator
{
    public LexerOperatorVariant(Tools.Lexer lexer)
        : base(lexer)
    {
        // Stores a clone of the current value through SetValue.
        this.SetValue(this.GetText().Clone());
    }
}

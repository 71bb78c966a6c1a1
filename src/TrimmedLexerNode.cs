/*
 * A LexerTrimmer whose value is its token text without the final character.
 */
using Tools;

public sealed class TrimmedLexerNode : LexerTrimmer
{
    public TrimmedLexerNode(Tools.Lexer lexer)
        : base(lexer)
    {
        // Empty text makes the length -1, and Substring then throws ArgumentOutOfRangeException.
        this.SetValue(this.GetText().Substring(0, this.GetText().Length - 1));
    }
}

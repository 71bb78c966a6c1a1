using Tools;

/// <summary>
/// Token that fills its value with a clone of asqz(), so changes to it do not alter the source.
/// </summary>
public sealed class DefaultSettingsHolder : StatementToken {
    public DefaultSettingsHolder(Lexer lexer) : base (lexer) {
        asqs((asqz()).Clone());
    }
}

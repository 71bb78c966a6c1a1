using Tools;

/// <summary>
/// Token that fills its value with a clone of GetText(), so changes to it do not alter the source.
/// </summary>
public sealed class DefaultSettingsHolder : StatementToken {
    public DefaultSettingsHolder(Lexer lexer) : base (lexer) {
        SetValue((GetText()).Clone());
    }
}

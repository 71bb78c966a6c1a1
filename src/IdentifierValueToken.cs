/*
 * IdentifierToken2 subtype that also sets its value from GetText().Clone().
 */
using System.Windows.Forms;

public sealed class IdentifierValueToken : IdentifierToken2 {

    public IdentifierValueToken(Tools.Lexer lexer)
        : base(lexer) {
        SetValue(GetText().Clone());
    }
}

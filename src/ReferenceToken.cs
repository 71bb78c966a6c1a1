/*
 * ExpressionToken2 subtype that also sets its value from GetText().Clone().
 */
using System.Windows.Forms;

public sealed class ReferenceToken : ExpressionToken2 {

    public ReferenceToken(Tools.Lexer lexer)
        : base(lexer) {
        SetValue(GetText().Clone());
    }
}

/*
 * Lexer token that sets its value to GetText().Clone() as soon as it is built.
 */
using System.Windows.Forms;

public sealed class ArrayToken : LexerSymbol {

    public ArrayToken(Tools.Lexer lexer)
        : base(lexer) {
        SetValue(GetText().Clone());
    }
}

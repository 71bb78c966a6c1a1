/*
 * CallToken subtype, so it reports number 61, and it also sets its value from GetText().Clone().
 */
using System.Windows.Forms;

public sealed class CallClone : CallToken {

    public CallClone(Tools.Lexer lexer)
        : base(lexer) {
        SetValue(GetText().Clone());
    }
}

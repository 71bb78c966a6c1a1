/*
 * Sealed token type reporting the fixed number 8 and a name fetched from StringTable by key; it
 * sets no value itself.
 */
using System.Windows.Forms;

public sealed class NumberToken : TokenBase2 {

    public NumberToken(Tools.Lexer lexer)
        : base(lexer) {
    }

    public override string yyname {
        get {
            string name = StringTable.Get(1213408149);
            return name;
        }
    }

    public override int yynum {
        get {
            int number = 8;
            return number;
        }
    }
}

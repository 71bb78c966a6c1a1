/*
 * Token type reporting the fixed number 21 and a name fetched from StringTable by key;
 * IdentifierValueToken derives from it.
 */
using System.Windows.Forms;

public class IdentifierToken2 : TokenBase2 {

    public IdentifierToken2(Tools.Lexer lexer)
        : base(lexer) {
    }

    public override string yyname {
        get {
            string name = StringTable.Get(1213451032);
            return name;
        }
    }

    public override int yynum {
        get {
            int number = 21;
            return number;
        }
    }
}

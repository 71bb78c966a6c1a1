/*
 * Token type reporting the fixed number 17 and a name fetched from StringTable by key;
 * ReferenceToken builds on it.
 */
using System.Windows.Forms;

public class ExpressionToken2 : TokenBase2 {

    public ExpressionToken2(Tools.Lexer lexer)
        : base(lexer) {
    }

    public override string yyname {
        get {
            string name = StringTable.Get(1213451132);
            return name;
        }
    }

    public override int yynum {
        get {
            int number = 17;
            return number;
        }
    }
}

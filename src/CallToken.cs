/*
 * Token type that reports the fixed number 61 and takes its name from StringTable by key;
 * CallClone inherits both.
 */
using System.Windows.Forms;

public class CallToken : TokenBase2 {

    public CallToken(Tools.Lexer lexer)
        : base(lexer) {
    }

    public override string yyname {
        get {
            string name = StringTable.Get(1213456987);
            return name;
        }
    }

    public override int yynum {
        get {
            int number = 61;
            return number;
        }
    }
}

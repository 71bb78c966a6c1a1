/*
 * A lexer token base with yynum 38 and a yyname looked up in StringTable on each read;
 * OperatorCopyToken extends it.
 */
using Tools;
public class OperatorToken : TokenBase2 {
        public OperatorToken(Tools.Lexer a)
        : base(a) { }
        public override string yyname {get { var s = StringTable.Get(1213457035); return s;}}
        public override int yynum {get { var n = 38; return n;}}
    }

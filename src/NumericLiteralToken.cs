/*
 * A lexer token base with yynum 11 and a yyname looked up in StringTable on each read;
 * NumericLiteralCopyNode extends it.
 */
using Tools;
public class NumericLiteralToken : TokenBase2 {
        public NumericLiteralToken(Tools.Lexer a)
        : base(a) { }
        public override string yyname {get { var s = StringTable.Get(1213457052); return s;}}
        public override int yynum {get { var n = 11; return n;}}
    }

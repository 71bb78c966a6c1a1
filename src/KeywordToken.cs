/*
 * A lexer token base with yynum 48 and a yyname fetched from StringTable on each read;
 * KeywordCopyToken extends it.
 */
using Tools;
public class KeywordToken : TokenBase2 {
        public KeywordToken(Tools.Lexer a)
        : base(a) { }
        public override string yyname {get { var s = StringTable.Get(1213457081); return s;}}
        public override int yynum {get { var n = 48; return n;}}
    }

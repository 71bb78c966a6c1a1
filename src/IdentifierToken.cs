/*
 * A lexer token whose yynum is 9 and whose yyname is fetched from StringTable each time it is
 * read.
 */
using Tools;
public sealed class IdentifierToken
 : TokenBase2
    {
        public IdentifierToken
        (Tools.Lexer a)
         : base(a) { }
        public override string yyname {get { var s = StringTable.Get(1213407991); return s;}}
        public override int yynum {get { var n = 9; return n;}}
    }

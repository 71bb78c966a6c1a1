/*
 * A token base built from a ParseContext, with yynum 17 and a yyname from StringTable; four types
 * in these files extend it.
 */
using Tools;
public class StringLiteralToken : TokenBase2 {
        public StringLiteralToken(ParseContext a)
        : base(a) { }
        public override string yyname {get { var s = StringTable.Get(1213407975); return s;}}
        public override int yynum {get { var n = 17; return n;}}
    }

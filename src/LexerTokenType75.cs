/*
 * Token type that reports number 75 and takes its name from the string table.
 */
using Tools;

public class LexerTokenType75 : TokenBase2 {
    public LexerTokenType75(Lexer lexer) : base (lexer) {

    }

    public override string yyname {
        get { return StringTable.Get(1213451048); }
    }

    public override int yynum {
        get { return 75; }
    }
}

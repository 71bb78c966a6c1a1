/*
 * Token type that reports number 79 and takes its name from the string table.
 */
using Tools;

public class LexerTokenType79 : TokenBase2 {
    public LexerTokenType79(Lexer lexer) : base (lexer) {

    }

    public override string yyname {
        get { return StringTable.Get(1213450885); }
    }

    public override int yynum {
        get { return 79; }
    }
}

/*
 * A token whose constructor sets its overrides to a Clone of the ones that GetOverrides returns.
 */
using Tools;

public sealed class LexerRules : ParserToken {
	public LexerRules(Lexer lexer) : base(lexer) {
		SetOverrides(GetOverrides().Clone());
	}
}

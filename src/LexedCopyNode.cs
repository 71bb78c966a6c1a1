/*
 * A ParenthesisSymbol built from the lexer that stores GetText().Clone() as its value.
 */
using Tools;
public sealed class LexedCopyNode
 : ParenthesisSymbol
    {
        public
        LexedCopyNode
        (Tools.Lexer a)
         : base(a) { SetValue(GetText().Clone()); }
    }

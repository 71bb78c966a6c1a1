/*
 * A KeywordToken that stores GetText().Clone() as its value when it is built.
 */
using Tools;
public sealed class KeywordCopyToken
 : KeywordToken
    {
        public
        KeywordCopyToken
        (Tools.Lexer a)
         : base(a) { SetValue(GetText().Clone()); }
    }

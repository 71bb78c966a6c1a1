/*
 * A NumericLiteralToken that stores GetText().Clone() as its value on construction.
 */
using Tools;
public sealed class NumericLiteralCopyNode
 : NumericLiteralToken
    {
        public
        NumericLiteralCopyNode
        (Tools.Lexer a)
         : base(a) { SetValue(GetText().Clone()); }
    }

/*
 * An OperatorToken that stores GetText().Clone() as its value on construction.
 */
using Tools;
public sealed class OperatorCopyToken
 : OperatorToken
    {
        public
        OperatorCopyToken
        (Tools.Lexer a)
         : base(a) { SetValue(GetText().Clone()); }
    }

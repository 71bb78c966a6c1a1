/*
 * A sealed StringLiteralToken built from a ParseContext, with nothing added.
 */
using Tools;
public sealed class PlainStringToken
 : StringLiteralToken
    {
        public
        PlainStringToken
        (ParseContext a)
         : base(a)
            { }
    }

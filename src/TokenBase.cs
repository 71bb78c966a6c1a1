/*
 * A StringLiteralToken subclass that only forwards its ParseContext to the base.
 */
using Tools;
public class TokenBase
 : StringLiteralToken
    {
        
        public
        TokenBase
        (ParseContext a)
         : base(a)
            { }
    }

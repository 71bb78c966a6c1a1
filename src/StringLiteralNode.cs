/*
 * A sealed StringLiteralToken that adds nothing beyond its base constructor.
 */
using Tools;
public sealed class StringLiteralNode
 : StringLiteralToken
    {
        
        public
        StringLiteralNode
        (ParseContext a)
         : base(a)
            { }
    }

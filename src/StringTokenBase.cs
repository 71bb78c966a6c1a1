/*
 * A StringLiteralToken base that adds nothing; EmptyTextNode derives from it.
 */
using Tools;
public class StringTokenBase
 : StringLiteralToken
    {
        
        public
        StringTokenBase
        (ParseContext a)
         : base(a)
            { }
    }

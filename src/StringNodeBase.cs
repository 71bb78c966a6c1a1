/*
 * An OperatorSymbol base that adds nothing; PrefixedStringNode derives from it.
 */
using Tools;
public class StringNodeBase
 : OperatorSymbol
    {
        
        public
        StringNodeBase
        (ParseContext a)
         : base(a)
            { }
    }

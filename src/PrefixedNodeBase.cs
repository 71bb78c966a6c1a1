/*
 * An OperatorSymbol base with no behaviour of its own; PrefixedIdentifierNode derives from it.
 */
using Tools;
public class PrefixedNodeBase
 : OperatorSymbol
    {
        
        public
        PrefixedNodeBase
        (ParseContext a)
         : base(a)
            { }
    }

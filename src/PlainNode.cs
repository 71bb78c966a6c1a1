/*
 * A sealed OperatorSymbol node that only passes its ParseContext to the base.
 */
using Tools;
public sealed class PlainNode
 : OperatorSymbol
    {
        
        public
        PlainNode
        (ParseContext a)
         : base(a)
            { }
    }

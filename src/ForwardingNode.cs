/*
 * A sealed OperatorSymbol node that only hands its ParseContext to the base.
 */
using Tools;
public sealed class ForwardingNode
 : OperatorSymbol
    {
        
        public
        ForwardingNode
        (ParseContext a)
         : base(a)
            { }
    }

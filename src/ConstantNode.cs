/*
 * A sealed parse node that only passes its ParseContext on to ControlBase.
 */
using Tools;
public sealed class ConstantNode
 : ControlBase
    {
        
        public
        ConstantNode
        (ParseContext a)
         : base(a)
            { }
    }

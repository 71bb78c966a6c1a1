/*
 * A ControlBase node with no behaviour of its own; GreaterOrEqualPercentNode derives from it.
 */
using Tools;
public class OperandNode
 : ControlBase
    {
        
        public
        OperandNode
        (ParseContext a)
         : base(a)
            { }
    }

/*
 * A ControlBase node with no behaviour of its own; LessThanNode derives from it.
 */
using Tools;
public class ValueNode
 : ControlBase
    {
        
        public
        ValueNode
        (ParseContext a)
         : base(a)
            { }
    }

/*
 * A sealed parse node that only forwards its ParseContext to ControlBase.
 */
using Tools;
public sealed class ParenthesizedNode
 : ControlBase
    {
        
        public
        ParenthesizedNode
        (ParseContext a)
         : base(a)
            { }
    }

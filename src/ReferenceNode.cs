/*
 * A sealed parse node that passes its ParseContext to ControlBase unchanged.
 */
using Tools;
public sealed class ReferenceNode
 : ControlBase
    {
        
        public
        ReferenceNode
        (ParseContext a)
         : base(a)
            { }
    }

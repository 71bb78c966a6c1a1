/*
 * A sealed parse node that passes its ParseContext to ControlBase unchanged.
 */
using Tools;
public sealed class ListNode
 : ControlBase
    {
        
        public
        ListNode
        (ParseContext a)
         : base(a)
            { }
    }

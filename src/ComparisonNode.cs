/*
 * A parse node type built from a ParseContext that adds nothing to ControlBase; LessOrEqualNode
 * derives from it.
 */
using Tools;
public class ComparisonNode
 : ControlBase
    {
        
        public
        ComparisonNode
        (ParseContext a)
         : base(a)
            { }
    }

/*
 * Empty ControlBase subtype that GreaterOrEqualNode derives from.
 */
using Tools;

public class RelationalNode : ControlBase {

    public RelationalNode(ParseContext context)
        : base(context) {
    }
}

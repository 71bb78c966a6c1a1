/*
 * Non-sealed ControlBase subtype with no behaviour beyond passing on its context.
 */
using Tools;

public class UnaryNode : ControlBase {

    public UnaryNode(ParseContext context)
        : base(context) {
    }
}

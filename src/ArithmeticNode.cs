/*
 * Parse node with no behaviour of its own; its constructor only passes the context on to
 * ControlBase.
 */
using Tools;

public sealed class ArithmeticNode : ControlBase {

    public ArithmeticNode(ParseContext context)
        : base(context) {
    }
}

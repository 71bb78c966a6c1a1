/*
 * Parse node with no behaviour beyond passing its context to ControlBase.
 */
using Tools;

public sealed class EqualityNode : ControlBase {

    public EqualityNode(ParseContext context)
        : base(context) {
    }
}

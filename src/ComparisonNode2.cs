/*
 * Declares an empty comparison node base plus GreaterThanNode, which stores a > result when it is
 * built.
 */
using Tools;

public class ComparisonNode2 : ControlBase {

    public ComparisonNode2(ParseContext context)
        : base(context) {
    }
}

public sealed class GreaterThanNode : ComparisonNode2 {

    public GreaterThanNode(ParseContext context)
        : base(context) {
        // Compares the value in frame 2 against the value in frame 0, leaving frame 1 unread,
        // using whatever > operator CharacterProperties and CharInfo define, and stores the boxed
        // bool; the symbol casts throw if those frames hold other symbol types.
        SetValue((object)((CharacterProperties)((ControlBase)(object)context.PeekFrame(2).Symbol).GetValue() > (CharacterProperties.CharInfo)((LiteralToken)(object)context.PeekFrame(0).Symbol).GetValue()));
    }
}

/*
 * RelationalNode that stores whether frame 2's value is >= frame 0's, using the operator those
 * value types define.
 */
using Tools;

public sealed class GreaterOrEqualNode : RelationalNode {

    public GreaterOrEqualNode(ParseContext context)
        : base(context) {
        SetValue((object)((CharacterProperties)((ControlBase)(object)context.PeekFrame(2).Symbol).GetValue() >= (CharacterProperties.CharInfo)((LiteralToken)(object)context.PeekFrame(0).Symbol).GetValue()));
    }
}

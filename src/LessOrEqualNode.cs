/*
 * Sets its value to whether stack entry 2, read as CharacterProperties, is at most entry 0's
 * CharacterProperties.CharInfo literal value.
 */
using Tools;
public sealed class LessOrEqualNode
 : ComparisonNode
    {
        public
        LessOrEqualNode
        (ParseContext a)
         : base(a)
            { SetValue(((CharacterProperties)((ControlBase)a.GetStackEntry(2).Value).GetValue() <= (CharacterProperties.CharInfo)((LiteralToken)a.GetStackEntry(0).Value).GetValue())); }
    }

/*
 * Sets its value to whether parse-stack entry 2, read as CharacterProperties, is at least entry
 * 0's number divided by 100; for example "40" compares against 0.4.
 */
using Tools;
public sealed class GreaterOrEqualPercentNode
 : OperandNode
    {
        public
        GreaterOrEqualPercentNode
        (ParseContext a)
         : base(a)
            { SetValue(((CharacterProperties)((ControlBase)a.GetStackEntry(2).Value).GetValue() >= (double.Parse((string)((LexerTrimmer)a.GetStackEntry(0).Value).GetValue()) / 100))); }
    }

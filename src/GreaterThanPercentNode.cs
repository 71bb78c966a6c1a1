/*
 * Sets its value to whether stack entry 2, read as CharacterProperties, is strictly greater than
 * entry 0's parsed number divided by 100.
 */
using Tools;
public sealed class GreaterThanPercentNode
 : GenericView
    {
        public
        GreaterThanPercentNode
        (ParseContext a)
         : base(a)
            { SetValue(((CharacterProperties)((ControlBase)a.GetStackEntry(2).Value).GetValue() > double.Parse((string)((LexerTrimmer)a.GetStackEntry(0).Value).GetValue()) / 100)); }
    }

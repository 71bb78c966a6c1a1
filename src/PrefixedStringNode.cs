/*
 * Sets its text to a StringTable string followed by the text of stack entry 1, which is read as a
 * StringLiteralToken.
 */
using Tools;
public sealed class PrefixedStringNode
 : StringNodeBase
    {
        public
        PrefixedStringNode
        (ParseContext a)
         : base(a)
            { SetText((StringTable.Get(1213408207) + ((StringLiteralToken)a.GetStackEntry(1).Value).GetText())); }
    }

/*
 * Sets its text to a StringTable string followed by the text of parse-stack entry 1, which is read
 * as a StringLiteralToken.
 */
using Tools;
public sealed class PrefixedIdentifierNode
 : PrefixedNodeBase
    {
        public
        PrefixedIdentifierNode
        (ParseContext a)
         : base(a)
            { SetText((StringTable.Get(1213408194) + ((StringLiteralToken)a.GetStackEntry(1).Value).GetText())); }
    }

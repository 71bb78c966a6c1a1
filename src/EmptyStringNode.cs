/*
 * An OperatorSymbolAlternate node whose text is set to the empty string on construction.
 */
using Tools;
public sealed class EmptyStringNode
 : OperatorSymbolAlternate
    {
        public
        EmptyStringNode
        (ParseContext a)
         : base(a)
            { SetText(string.Empty); }
    }

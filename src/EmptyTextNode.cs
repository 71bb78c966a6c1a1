/*
 * A StringTokenBase node whose text is set to the empty string when it is built.
 */
using Tools;
public sealed class EmptyTextNode
 : StringTokenBase
    {
        public
        EmptyTextNode
        (ParseContext a)
         : base(a)
            { SetText(string.Empty); }
    }

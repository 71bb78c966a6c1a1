/*
 * Node that copies its text from the symbol at PeekFrame(1), cast to NumberNodeBase.
 */
using System.Windows.Forms;

public sealed class ReferenceNode2 : ReaderOperatorVariantB {

    public ReferenceNode2(ParseContext context)
        : base(context) {
        SetText(((NumberNodeBase)(object)context.PeekFrame(1).Symbol).GetText());
    }
}

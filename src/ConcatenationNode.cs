/*
 * Builds its text by putting the same table string before and after the number token's text at
 * frame 0.
 */
using Tools;

public sealed class ConcatenationNode : IdentifierToken4{
    public ConcatenationNode( ParseContext context ): base(context){
        SetText(StringTable.GetString(1213451081) + ((TokenNumber)context.PeekFrame( 0 ).m_value).GetText() + StringTable.GetString(1213451081));
    }
}

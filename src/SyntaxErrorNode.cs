/// <summary>
/// Text becomes a tab-indented public header named frame 1's string plus "_events".
/// </summary>
public sealed class SyntaxErrorNode : SemanticNode{
  public SyntaxErrorNode( ParseContext context): base( context ){
    SetText( "\tpublic "+((StringLiteralToken)context.PeekFrame( 1 ).m_value).GetText()+"_events(){"
    );
  }
}

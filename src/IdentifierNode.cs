/*
 * Base node type reporting the fixed name "ComponentProperty" and number 23; IdentifierToken4 and
 * LiteralNode inherit both.
 */
using Tools;

public class IdentifierNode : TokenBase2
{
  public IdentifierNode( ParseContext context ) : base(context)
  {
  }

  public override string yyname
  {
    get
    {
      string sl = "ComponentProperty";
      return sl;
    }
  }

  public override int yynum
  {
    get
    {
      int sl = 23;
      return sl;
    }
  }
}

/*
 * IdentifierNode subclass adding no behaviour, so it keeps that name and number.
 */
using Tools;

public class IdentifierToken4 : IdentifierNode
{
  public IdentifierToken4( ParseContext context ) : base(context)
  {
  }
}

/*
 * Token type whose overrides report the fixed name "Class" and the number 14.
 */
using Tools;

public sealed class ArrowToken : TokenBase2
{
  public ArrowToken( Tools.Lexer yylex ): base(yylex) {
  }

  public override string yyname
  {
    get
    {
      string sl = "Class";
      return sl;
    }
  }

  public override int yynum
  {
    get
    {
      int sl = 14;
      return sl;
    }
  }
}

/*
 * Token type whose overrides report the fixed name "UseSetStyle" and the number 10.
 */
using Tools;

public sealed class NumberToken2 : TokenBase2
{
  public NumberToken2( Tools.Lexer yylex ): base(yylex) {
  }

  public override string yyname
  {
    get
    {
      string sl = "UseSetStyle";
      return sl;
    }
  }

  public override int yynum
  {
    get
    {
      int sl = 10;
      return sl;
    }
  }
}

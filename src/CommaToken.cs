/*
 * Token type whose overrides report the fixed name "UseSysColor" and the number 12.
 */
using Tools;

public sealed class CommaToken : TokenBase2
{
  public CommaToken( Tools.Lexer yylex ): base(yylex) {
  }

  public override string yyname
  {
    get
    {
      string sl = "UseSysColor";
      return sl;
    }
  }

  public override int yynum
  {
    get
    {
      int sl = 12;
      return sl;
    }
  }
}

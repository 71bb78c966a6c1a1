/*
 * Character rule that matches its symbol regardless of case, and writes itself out as an unget
 * line carrying its owner's label.
 */
using System;
using Tools;

//定义了一个内部类
internal sealed class CharMatcher2 : CharRule
{
  //构造实例
  public CharMatcher2() : base()
  {
  }
  //构造实例
  public CharMatcher2(char c, RuleOwner owner) : base(c, owner)
  {
  }
  //忽略大小写判断字符是否匹配
  public override bool MatchesChar(char c)
  {
    // Both sides are upper-cased, so input 'a' and 'A' both match symbol 'A'.
    bool isKeyWord = (char.ToUpper(c) == char.ToUpper(symbol));
    return isKeyWord;
  }

  public override void WriteRuleTo( System.IO.TextWriter tw )
  {
    tw.WriteLine( string.Format( "unget({0}):{1}" , symbol , owner.Label ) );
  }
}

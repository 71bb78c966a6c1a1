/// <summary>
/// Keyword-token base for parse-built symbols; PassThroughSymbol builds on it.
/// </summary>
public  class ParseNodeBase : KeywordToken2
{
    public ParseNodeBase(ParseContext yyps) : base( yyps)
    {
    }
}

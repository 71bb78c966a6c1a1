public sealed class PassThroughSymbol : ParseNodeBase
{
    public PassThroughSymbol(ParseContext yyps) : base( yyps)
    {
        asqs((ControlBase)yyps.PeekFrame(0).asrq);
    }
}

/// <summary>
/// Takes the control symbol at parse-stack position 0 as its value.
/// </summary>
public sealed class PassThroughSymbol : ParseNodeBase
{
    public PassThroughSymbol(ParseContext yyps) : base( yyps)
    {
        SetValue((ControlBase)yyps.PeekFrame(0).Symbol);
    }
}

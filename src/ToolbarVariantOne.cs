/// <summary>
/// Control type built from a ParseContext passed to ControlBase; adds no members.
/// </summary>
public sealed class ToolbarVariantOne : ControlBase
{
    public ToolbarVariantOne(ParseContext context)
        : base(context)
    {
    }
}

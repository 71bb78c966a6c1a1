/// <summary>
/// Control type that only forwards its ParseContext to ControlBase.
/// </summary>
public class ToolbarVariantTwo : ControlBase
{
    public ToolbarVariantTwo(ParseContext context)
        : base(context)
    {
    }
}

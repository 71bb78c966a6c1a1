/// <summary>
/// Unsealed TokenOperator subtype whose constructor only forwards the parse context.
/// </summary>
public class ViewerItem : TokenOperator {
	public ViewerItem(ParseContext context)
		: base(context)
	{
	}
}

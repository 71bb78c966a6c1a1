/// <summary>
/// Sealed TokenOperator subtype whose constructor only forwards the parse context.
/// </summary>
public sealed class SelectorItem : TokenOperator {
	public SelectorItem(ParseContext context)
		: base(context)
	{
	}
}

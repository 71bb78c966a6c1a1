/// <summary>
/// Sealed TokenOperator subtype whose constructor just hands the parse context to the base.
/// </summary>
public sealed class EditorItem : TokenOperator {
	public EditorItem(ParseContext context)
		: base(context)
	{
	}
}

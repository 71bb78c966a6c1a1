/// <summary>
/// Sealed LiteralToken subtype that only passes its parse context to the base.
/// </summary>
public sealed class DetailView : LiteralToken {
	public DetailView(ParseContext context)
		: base(context)
	{
	}
}

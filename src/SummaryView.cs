/// <summary>
/// Unsealed LiteralToken subtype that only passes its parse context to the base.
/// </summary>
public class SummaryView : LiteralToken {
	public SummaryView(ParseContext context)
		: base(context)
	{
	}
}

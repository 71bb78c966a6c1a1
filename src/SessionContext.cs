/// <summary>
/// A literal token that only passes its ParseContext to the base constructor.
/// </summary>
public sealed class SessionContext : LiteralToken
{
	public SessionContext(ParseContext p) : base(p)
	{
	}
}

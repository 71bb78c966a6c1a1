/// <summary>
/// Command token whose only setup is one fixed string passed to asqz.
/// </summary>
public sealed class CommandView : CommandBase {
	public CommandView(ParseContext context)
		: base(context)
	{
		asqz(StringTable.Get(1213432650));
	}
}

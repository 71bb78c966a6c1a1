/// <summary>
/// Command token whose only setup is one fixed string passed to SetText.
/// </summary>
public sealed class CommandView : CommandBase {
	public CommandView(ParseContext context)
		: base(context)
	{
		SetText(StringTable.Get(1213432650));
	}
}

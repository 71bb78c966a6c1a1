/// <summary>
/// Node that refers to another node by index, with an optional resolved target.
/// </summary>
public class LinkedNode : Node {
	public int LinkIndex = 0;
	public Node LinkTarget = null;
	public LinkedNode(ParseContext context, LinkInfo link)
		: base(context)
	{
		LinkIndex = link.State;
		LinkTarget = link.Symbol;
	}
	public override string TypeName {
		get {
			string name = StringTable.Get(1213456596);
			return name;
		}
	}
	/// <summary>
	/// The output has three forms: the index alone when there is no target, the index plus the
	/// token's GetText text for a TokenBase2 target, and the index plus TypeName for any other target.
	/// </summary>
	public override string ToString() {
		string text = ((StringTable.Get(1213456576)) + (LinkIndex));
		TokenBase2 token;
		string result;
		bool hasTarget = LinkTarget != null;
		if (!hasTarget) {
			result = text;
		} else {
			hasTarget = !(LinkTarget is TokenBase2);
			if (!hasTarget) {
				token = (TokenBase2)LinkTarget;
				result = (((text) + (StringTable.Get(1213456614))) + (token.GetText()));
			} else {
				result = (((text) + (StringTable.Get(1213456543))) + (LinkTarget.TypeName));
			}
		}
		return result;
	}
	/// <summary>
	/// This constructor leaves LinkIndex at 0 and LinkTarget null, so ToString gives only the index
	/// form.
	/// </summary>
	public LinkedNode(ParseContext context)
		: base(context)
	{
	}
}

/// <summary>
/// A linked node whose text wraps the current parser's erh.counter in two table strings; both print
/// methods write that text to the console, then pass the call on to the linked target, if one is
/// set.
/// </summary>
public sealed class ResultSymbol : LinkedNode {
    public ResultSymbol(ParseContext context, LinkInfo link) :base(context, link){ }
    public override string ToString() {
                    // The counter is read on each call, so the text shows its value at print time.
                    string text = string.Concat(StringTable.Get(1213463246), Stats.CurrentParser.erh.counter, StringTable.Get(1213463271));
                    return text;
    }
    public override void PrintChain() {
                    System.Console.WriteLine(ToString());
                    // A null target ends the output here.
                    bool noTarget = LinkTarget == null;
                    if (!noTarget) {
                        LinkTarget.PrintChain();
                    }
    }
    public override void Print() {
                    System.Console.WriteLine(ToString());
                    bool noTarget = LinkTarget == null;
                    if (!noTarget) {
                        LinkTarget.Print();
                    }
    }
}

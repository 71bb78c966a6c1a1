/// <summary>
/// Adds no behavior of its own; passes the parse context to ControlBase.
/// </summary>
public class PickerBase : ControlBase {
        public PickerBase(ParseContext context) : base(context) {
        }
}

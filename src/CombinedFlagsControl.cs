/*
 * Sets this control's value to the bitwise OR of the CharacterProperties values from the symbols
 * in context frames 2 and 0.
 */
using System.Security.Permissions;
using System.Resources;

public sealed class CombinedFlagsControl : PickerBase {
        public CombinedFlagsControl(ParseContext context) : base(context) {
                this.SetValue((CharacterProperties)((ControlBase)context.PeekFrame(2).Symbol).GetValue() | (CharacterProperties)((ControlBase)context.PeekFrame(0).Symbol).GetValue());
        }
}

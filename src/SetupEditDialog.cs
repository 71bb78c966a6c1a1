using System.Collections.Generic;
using UI.DLLS.HLPLib;

/// <summary>
/// Asks before it overwrites the saved setup of the selected node with the window's current state:
/// the list entry with the same label is replaced and the list saved (Label11).
/// </summary>
public sealed class SetupEditDialog : SetupDialog
{
    private readonly List<CustomSetup> setups;
    private readonly CustomSetup current;

    public SetupEditDialog(List<CustomSetup> setups, CustomSetup current, string nodeText) : base(nodeText, "Save the current setup into \"" + nodeText + "\"?", false)
    {
        this.setups = setups;
        this.current = current;
    }

    protected override void Accept()
    {
        int index = setups.FindIndex(s => s.Label2 == current.Label2);
        if (index >= 0)
        {
            setups[index] = current;
            TreeRefresher.SaveList(setups, RenderSettings.Label11());
        }
    }
}

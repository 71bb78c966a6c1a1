using System.Collections.Generic;
using System.Linq;
using UI.DLLS.HLPLib;

/// <summary>
/// Asks whether to save the painted strategy; OK writes it into the list entry with the same
/// name and saves the strategy list. Opened from the edit button (editMode) or, before another
/// job, while painted changes are pending.
/// </summary>
public sealed class StrategyEditDialog : SetupDialog
{
    private List<Strategy> strategies;
    private Strategy current;

    public StrategyEditDialog(List<Strategy> strategies, Strategy current, string nodeText, bool editMode)
        : base(nodeText, (editMode ? "Save \"" : "Save the changes to \"") + nodeText + "\"?", false)
    {
        this.strategies = strategies;
        this.current = current;
        // Saving belongs to the full edition; the restricted one can only leave the changes.
        okButton.Enabled = RenderSettings.ShowGrid();
    }

    protected override void Accept()
    {
        Strategy stored = strategies.FirstOrDefault(s => s.Name2 == current.Name2);
        if (stored == null)
        {
            return;
        }
        stored.IsPreflop2 = current.IsPreflop2;
        stored.IsFinal2 = current.IsFinal2;
        stored.IsShared2 = current.IsShared2;
        stored.IsBalanced2 = current.IsBalanced2;
        stored.IsOptimal2 = current.IsOptimal2;
        stored.MatrixCells2 = GridHelper.CloneMatrix(current.MatrixCells2);
        TreeRefresher.SaveList(strategies, RenderSettings.Label13());
    }
}

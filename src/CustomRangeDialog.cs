using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using UI.DLLS.HLPLib;

/// <summary>
/// Asks before a combo-board preset is deleted; on yes the preset leaves the list, the ones after it move up
/// one place and the list is written to the presets file.
/// </summary>
public sealed class CustomRangeDialog : Form
{
    private readonly string presetName;
    private readonly List<CustomRangeAdvanced> presets;
    private readonly Button deleteButton;

    public CustomRangeDialog(string name, List<CustomRangeAdvanced> existingPresets)
    {
        presetName = name;
        presets = existingPresets ?? new List<CustomRangeAdvanced>();
        Text = name;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        StartPosition = FormStartPosition.CenterParent;
        MinimizeBox = false;
        MaximizeBox = false;
        ClientSize = new Size(260, 90);
        Label nameLabel = new Label { Text = name + " ?", Location = new Point(12, 15), Size = new Size(236, 20) };
        deleteButton = new Button { Text = "Delete", Location = new Point(92, 52), Size = new Size(75, 25) };
        Button cancelButton = new Button { Text = "Cancel", Location = new Point(173, 52), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
        deleteButton.Click += OnDeleteClick;
        Controls.Add(nameLabel);
        Controls.Add(deleteButton);
        Controls.Add(cancelButton);
        AcceptButton = deleteButton;
        CancelButton = cancelButton;
    }

    private void OnDeleteClick(object sender, EventArgs e)
    {
        DeletePreset();
        DialogResult = DialogResult.OK;
        Close();
    }

    /// <summary>Takes the preset out of the list, renumbers the rest in their order and saves the list.</summary>
    public void DeletePreset()
    {
        CustomRangeAdvanced preset = presets.FirstOrDefault(p => p.Title2 == presetName);
        if (preset == null)
            return;
        presets.Remove(preset);
        int place = 0;
        foreach (CustomRangeAdvanced rest in presets.OrderBy(p => p.Size2).ToList())
            rest.Size2 = place++;
        using (Stream stream = File.Open(RenderSettings.Label15(), FileMode.Create))
            new BinaryFormatter().Serialize(stream, presets.ToList());
    }
}

using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

/// <summary>
/// The main window: one button for each window that nothing else opens.
/// </summary>
public sealed class MainForm : Form
{
    private FlowLayoutPanel buttonPanel;

    public MainForm()
    {
        Text = "Hold'em study";
        StartPosition = FormStartPosition.CenterScreen;
        ClientSize = new Size(220, 200);
        buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(10) };
        Controls.Add(buttonPanel);
        AddButton("Bankroll simulator", delegate { using (SimulatorForm simulator = new SimulatorForm()) simulator.ShowDialog(this); });
        AddButton("Range analysis", delegate { new RangeForm(this).Show(); });
        // The strategy window has no close button: its button opens it and closes it again.
        AddButton("Strategies", delegate { ColorSchemeDialog open = OwnedForms.OfType<ColorSchemeDialog>().FirstOrDefault(); if (open != null) open.Close(); else new ColorSchemeDialog(this).Show(this); });
        AddButton("Push/fold setups", delegate { new ItemFilterForm(this).Show(); });
        AddButton("About", delegate { using (InfoDialog dialog = new InfoDialog()) dialog.ShowDialog(this); });
    }

    private void AddButton(string text, EventHandler click)
    {
        Button button = new Button { Text = text, Name = text, Size = new Size(190, 28) };
        button.Click += click;
        buttonPanel.Controls.Add(button);
    }
}

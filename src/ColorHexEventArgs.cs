using System;
using System.Drawing;

/// <summary>
/// The colour that the palette reports as selected.
/// </summary>
public sealed class ColorHexEventArgs : EventArgs
{
    private Color sourceColor;

    public ColorHexEventArgs(Color color)
    {
        sourceColor = color;
    }

    public Color SourceColor()
    {
        return sourceColor;
    }
}

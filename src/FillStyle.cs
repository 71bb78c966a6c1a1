/*
 * Mutable holder of five drawing settings, each behind a getter and setter overload pair with no
 * validation. Until set, the text and brush are null, the visibility flag is false and both
 * integers are 0.
 */
using System.Drawing;

public sealed class FillStyle {
    private string text;
    private bool isVisible;
    private int lineWidth;
    private int spacing;
    /// <summary>
    /// Only the reference is kept; FillStyle never disposes the Brush, so its lifetime stays with
    /// whoever created it.
    /// </summary>
    private Brush fill;

    public FillStyle() { }

    public string Text() {
        string value = text;
        return value;
    }

    public void Text(string value) {
        text = value;
    }

    public bool IsVisible() {
        bool value = isVisible;
        return value;
    }

    public void IsVisible(bool value) {
        isVisible = value;
    }

    public int LineWidth() {
        int value = lineWidth;
        return value;
    }

    public void LineWidth(int value) {
        lineWidth = value;
    }

    public int Spacing() {
        int value = spacing;
        return value;
    }

    public void Spacing(int value) {
        spacing = value;
    }

    public Brush Fill() {
        Brush value = fill;
        return value;
    }

    public void Fill(Brush value) {
        fill = value;
    }
}

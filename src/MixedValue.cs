/// <summary>
/// One card of the card-by-card equity grid: the card's name, the equity it gives and whether it is already used.
/// </summary>
public sealed class MixedValue
{
    private double number;
    private string text;
    private bool flag;

    public double GetNumber() { return number; }
    public void SetNumber(double value) { number = value; }
    public string GetText() { return text; }
    public void SetText(string value) { text = value; }
    public bool GetFlag() { return flag; }
    public void SetFlag(bool value) { flag = value; }
}

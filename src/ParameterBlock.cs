/// <summary>
/// Holds nine independent double slots, each read through a parameterless method and overwritten
/// through a same-named one-argument overload. Slots start at 0.0 and accept any double, NaN
/// included, with no checks or links between them.
/// </summary>
public sealed class ParameterBlock {
    /// <summary>
    /// Field numbering matches accessor numbering: slot4 is used only by the two Slot4 overloads.
    /// </summary>
    private double slot1;
    private double slot2;
    private double slot3;
    private double slot4;
    private double slot5;
    private double slot6;
    private double slot7;
    private double slot8;
    private double slot9;

    public ParameterBlock() { }

    /// <summary>
    /// Returns the stored value, or 0.0 if Slot1(double) was never called.
    /// </summary>
    public double Slot1() {
        double value = slot1;
        return value;
    }

    /// <summary>
    /// Replaces slot1 outright, so Slot1(2.5) followed by Slot1() gives 2.5.
    /// </summary>
    public void Slot1(double value) {
        slot1 = value;
    }

    public double Slot2() {
        double value = slot2;
        return value;
    }

    public void Slot2(double value) {
        slot2 = value;
    }

    public double Slot3() {
        double value = slot3;
        return value;
    }

    public void Slot3(double value) {
        slot3 = value;
    }

    public double Slot4() {
        double value = slot4;
        return value;
    }

    public void Slot4(double value) {
        slot4 = value;
    }

    public double Slot5() {
        double value = slot5;
        return value;
    }

    public void Slot5(double value) {
        slot5 = value;
    }

    public double Slot6() {
        double value = slot6;
        return value;
    }

    public void Slot6(double value) {
        slot6 = value;
    }

    public double Slot7() {
        double value = slot7;
        return value;
    }

    public void Slot7(double value) {
        slot7 = value;
    }

    public double Slot8() {
        double value = slot8;
        return value;
    }

    public void Slot8(double value) {
        slot8 = value;
    }

    public double Slot9() {
        double value = slot9;
        return value;
    }

    public void Slot9(double value) {
        slot9 = value;
    }
}

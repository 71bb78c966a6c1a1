/// <summary>
/// Holds thirteen separate double registers, each with a parameterless reader and a same-named
/// one-argument writer overload. Every method touches exactly one field, so registers never
/// interact, and values are stored unchecked, so NaN or infinity round-trips unchanged. Nothing is
/// initialised, so all registers read 0.0 until written.
/// </summary>
public sealed class RegisterBlock {
    /// <summary>
    /// Register fields map one-to-one onto accessor names; adding a register needs a field plus
    /// both overloads.
    /// </summary>
    private double register1;
    private double register2;
    private double register3;
    private double register4;
    private double register5;
    private double register6;
    private double register7;
    private double register8;
    private double register9;
    private double register10;
    private double register11;
    private double register12;
    private double register13;

    /// <summary>
    /// Sets nothing, leaving all thirteen registers at 0.0.
    /// </summary>
    public RegisterBlock() { }

    /// <summary>
    /// Reading never changes state, so Register1() may be called any number of times; it returns
    /// 0.0 before the first write.
    /// </summary>
    public double Register1() {
        double value = register1;
        return value;
    }

    /// <summary>
    /// Last write wins: Register1(3) then Register1(-1) leaves -1 stored.
    /// </summary>
    public void Register1(double value) {
        register1 = value;
    }

    public double Register2() {
        double value = register2;
        return value;
    }

    public void Register2(double value) {
        register2 = value;
    }

    public double Register3() {
        double value = register3;
        return value;
    }

    public void Register3(double value) {
        register3 = value;
    }

    public double Register4() {
        double value = register4;
        return value;
    }

    public void Register4(double value) {
        register4 = value;
    }

    public double Register5() {
        double value = register5;
        return value;
    }

    public void Register5(double value) {
        register5 = value;
    }

    public double Register6() {
        double value = register6;
        return value;
    }

    public void Register6(double value) {
        register6 = value;
    }

    public double Register7() {
        double value = register7;
        return value;
    }

    public void Register7(double value) {
        register7 = value;
    }

    public double Register8() {
        double value = register8;
        return value;
    }

    public void Register8(double value) {
        register8 = value;
    }

    public double Register9() {
        double value = register9;
        return value;
    }

    public void Register9(double value) {
        register9 = value;
    }

    public double Register10() {
        double value = register10;
        return value;
    }

    public void Register10(double value) {
        register10 = value;
    }

    public double Register11() {
        double value = register11;
        return value;
    }

    public void Register11(double value) {
        register11 = value;
    }

    public double Register12() {
        double value = register12;
        return value;
    }

    public void Register12(double value) {
        register12 = value;
    }

    public double Register13() {
        double value = register13;
        return value;
    }

    public void Register13(double value) {
        register13 = value;
    }
}

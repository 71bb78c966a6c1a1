/// <summary>
/// Holds eighteen independent double values, each read by a parameterless method and written by a
/// one-argument overload of the same name. Every method touches exactly one field, so cells never
/// affect each other, and nothing checks the values, so NaN, infinities and negatives are stored as
/// given. All cells read 0.0 until set, because neither the constructor nor the field declarations
/// assign anything.
/// </summary>
public sealed class CellBlock {
    /// <summary>
    /// Each cell field is read and written only by its own numbered pair of overloads, so Cell7()
    /// and Cell7(double) are the only users of cell7.
    /// </summary>
    private double cell1;
    private double cell2;
    private double cell3;
    private double cell4;
    private double cell5;
    private double cell6;
    private double cell7;
    private double cell8;
    private double cell9;
    private double cell10;
    private double cell11;
    private double cell12;
    private double cell13;
    private double cell14;
    private double cell15;
    private double cell16;
    private double cell17;
    private double cell18;

    /// <summary>
    /// Leaves every cell at its default 0.0; there is no way to set all cells at once, so callers
    /// set them one at a time.
    /// </summary>
    public CellBlock() { }

    /// <summary>
    /// Overloading by parameter list stands in for a property: Cell1() reads and Cell1(x) writes,
    /// so a new cell needs its own field plus both overloads.
    /// </summary>
    public double Cell1() {
        double value = cell1;
        return value;
    }

    /// <summary>
    /// Overwrites the previous value with no range check, so Cell1(double.NaN) followed by Cell1()
    /// returns NaN.
    /// </summary>
    public void Cell1(double value) {
        cell1 = value;
    }

    public double Cell2() {
        double value = cell2;
        return value;
    }

    public void Cell2(double value) {
        cell2 = value;
    }

    public double Cell3() {
        double value = cell3;
        return value;
    }

    public void Cell3(double value) {
        cell3 = value;
    }

    public double Cell4() {
        double value = cell4;
        return value;
    }

    public void Cell4(double value) {
        cell4 = value;
    }

    public double Cell5() {
        double value = cell5;
        return value;
    }

    public void Cell5(double value) {
        cell5 = value;
    }

    public double Cell6() {
        double value = cell6;
        return value;
    }

    public void Cell6(double value) {
        cell6 = value;
    }

    public double Cell7() {
        double value = cell7;
        return value;
    }

    public void Cell7(double value) {
        cell7 = value;
    }

    public double Cell8() {
        double value = cell8;
        return value;
    }

    public void Cell8(double value) {
        cell8 = value;
    }

    public double Cell9() {
        double value = cell9;
        return value;
    }

    public void Cell9(double value) {
        cell9 = value;
    }

    public double Cell10() {
        double value = cell10;
        return value;
    }

    public void Cell10(double value) {
        cell10 = value;
    }

    public double Cell11() {
        double value = cell11;
        return value;
    }

    public void Cell11(double value) {
        cell11 = value;
    }

    public double Cell12() {
        double value = cell12;
        return value;
    }

    public void Cell12(double value) {
        cell12 = value;
    }

    public double Cell13() {
        double value = cell13;
        return value;
    }

    public void Cell13(double value) {
        cell13 = value;
    }

    public double Cell14() {
        double value = cell14;
        return value;
    }

    public void Cell14(double value) {
        cell14 = value;
    }

    public double Cell15() {
        double value = cell15;
        return value;
    }

    public void Cell15(double value) {
        cell15 = value;
    }

    public double Cell16() {
        double value = cell16;
        return value;
    }

    public void Cell16(double value) {
        cell16 = value;
    }

    public double Cell17() {
        double value = cell17;
        return value;
    }

    public void Cell17(double value) {
        cell17 = value;
    }

    public double Cell18() {
        double value = cell18;
        return value;
    }

    public void Cell18(double value) {
        cell18 = value;
    }
}

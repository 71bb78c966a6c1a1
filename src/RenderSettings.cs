/// <summary>
/// Keeps process-wide rendering state in static fields: three display flags, twenty labels, a cache
/// flag, a boolean mask grid and a weight grid. Every value is read by a parameterless method and
/// replaced by a same-named overload, so a change made by one caller is seen by every later reader
/// anywhere in the process. Nothing validates or links the values, and no setting gets a default
/// beyond the language's false and null.
/// </summary>
public static class RenderSettings {
    /// <summary>
    /// The three display flags start false, so grid, labels and legend are off until a setter turns
    /// them on.
    /// </summary>
    private static bool showGrid;
    private static bool showLabels;
    private static bool showLegend;
    /// <summary>
    /// The twenty labels are independent and start null, so readers must handle a label that was
    /// never set.
    /// </summary>
    private static string label1;
    private static string label2;
    private static string label3;
    private static string label4;
    private static string label5;
    private static string label6;
    private static string label7;
    private static string label8;
    private static string label9;
    private static string label10;
    private static string label11;
    private static string label12;
    private static string label13;
    private static string label14;
    private static string label15;
    private static string label16;
    private static string label17;
    private static string label18;
    private static string label19;
    private static string label20;
    private static bool useCache;
    /// <summary>
    /// Held by reference: Mask() returns the same array that was passed in, so writing into it
    /// changes the shared setting without calling Mask(bool[,]).
    /// </summary>
    private static bool[,] mask;
    /// <summary>
    /// Also held by reference and starts null; nothing here checks that its dimensions match the
    /// mask's, so callers indexing both must agree on sizes.
    /// </summary>
    private static double[,] weights;

    /// <summary>
    /// Each getter returns the current static field with no change notification, so consumers must
    /// read again after a setter runs.
    /// </summary>
    public static bool ShowGrid() {
        bool value = showGrid;
        return value;
    }

    public static void ShowGrid(bool value) {
        showGrid = value;
    }

    public static bool ShowLabels() {
        bool value = showLabels;
        return value;
    }

    public static void ShowLabels(bool value) {
        showLabels = value;
    }

    public static bool ShowLegend() {
        bool value = showLegend;
        return value;
    }

    public static void ShowLegend(bool value) {
        showLegend = value;
    }

    public static string Label1() {
        string value = label1;
        return value;
    }

    /// <summary>
    /// Replacing a label accepts null or empty strings as given.
    /// </summary>
    public static void Label1(string value) {
        label1 = value;
    }

    public static string Label2() {
        string value = label2;
        return value;
    }

    public static void Label2(string value) {
        label2 = value;
    }

    public static string Label3() {
        string value = label3;
        return value;
    }

    public static void Label3(string value) {
        label3 = value;
    }

    public static string Label4() {
        string value = label4;
        return value;
    }

    public static void Label4(string value) {
        label4 = value;
    }

    public static string Label5() {
        string value = label5;
        return value;
    }

    public static void Label5(string value) {
        label5 = value;
    }

    public static string Label6() {
        string value = label6;
        return value;
    }

    public static void Label6(string value) {
        label6 = value;
    }

    public static string Label7() {
        string value = label7;
        return value;
    }

    public static void Label7(string value) {
        label7 = value;
    }

    public static string Label8() {
        string value = label8;
        return value;
    }

    public static void Label8(string value) {
        label8 = value;
    }

    public static string Label9() {
        string value = label9;
        return value;
    }

    public static void Label9(string value) {
        label9 = value;
    }

    public static string Label10() {
        string value = label10;
        return value;
    }

    public static void Label10(string value) {
        label10 = value;
    }

    public static string Label11() {
        string value = label11;
        return value;
    }

    public static void Label11(string value) {
        label11 = value;
    }

    public static string Label12() {
        string value = label12;
        return value;
    }

    public static void Label12(string value) {
        label12 = value;
    }

    public static string Label13() {
        string value = label13;
        return value;
    }

    public static void Label13(string value) {
        label13 = value;
    }

    public static string Label14() {
        string value = label14;
        return value;
    }

    public static void Label14(string value) {
        label14 = value;
    }

    public static string Label15() {
        string value = label15;
        return value;
    }

    public static void Label15(string value) {
        label15 = value;
    }

    public static string Label16() {
        string value = label16;
        return value;
    }

    public static void Label16(string value) {
        label16 = value;
    }

    public static string Label17() {
        string value = label17;
        return value;
    }

    public static void Label17(string value) {
        label17 = value;
    }

    public static string Label18() {
        string value = label18;
        return value;
    }

    public static void Label18(string value) {
        label18 = value;
    }

    public static string Label19() {
        string value = label19;
        return value;
    }

    public static void Label19(string value) {
        label19 = value;
    }

    public static string Label20() {
        string value = label20;
        return value;
    }

    public static void Label20(string value) {
        label20 = value;
    }

    public static bool UseCache() {
        bool value = useCache;
        return value;
    }

    public static void UseCache(bool value) {
        useCache = value;
    }

    /// <summary>
    /// Returns null until Mask(bool[,]) has been called.
    /// </summary>
    public static bool[,] Mask() {
        bool[,] value = mask;
        return value;
    }

    /// <summary>
    /// Storing a new array replaces the old reference; a caller still holding the previous array
    /// keeps reading the old values.
    /// </summary>
    public static void Mask(bool[,] value) {
        mask = value;
    }

    public static double[,] Weights() {
        double[,] value = weights;
        return value;
    }

    /// <summary>
    /// Passing null puts the weight grid back to its initial null state.
    /// </summary>
    public static void Weights(double[,] value) {
        weights = value;
    }
}

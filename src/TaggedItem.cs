/*
 * Holds an index, a label and a count, set together by the constructor and changeable later
 * through setter overloads; none of them is validated.
 */
using System;

public sealed class TaggedItem {
    private int index;
    private string label;
    private int count;

    /// <summary>
    /// Assigns through the setter overloads rather than the fields directly, so construction and
    /// later updates take the same path.
    /// </summary>
    public TaggedItem(int index, string label, int count) {
        Index(index);
        Label(label);
        Count(count);
    }

    public int Index() {
        int value = index;
        return value;
    }

    public void Index(int value) {
        index = value;
    }

    public string Label() {
        string value = label;
        return value;
    }

    public void Label(string value) {
        label = value;
    }

    public int Count() {
        int value = count;
        return value;
    }

    public void Count(int value) {
        count = value;
    }
}

using System;
using System.Windows.Forms;

public sealed partial class ItemFilterForm : Form {
    /// <summary>
    /// Compares the item's index with the current selection of presetCombo, so items filter by position.
    /// </summary>
    bool MatchesSelectedIndex(TaggedItem item) {
        return item.Index() == presetCombo.SelectedIndex;
    }

    bool MatchesSelectedIndexCopy(TaggedItem item) {
        return item.Index() == presetCombo.SelectedIndex;
    }

    /// <summary>
    /// Keeps only items whose count equals scaleFactor exactly.
    /// </summary>
    bool MatchesTargetWeight(TaggedItem item) {
        return item.Count() == scaleFactor;
    }

    static bool IsDotCharacter(char c) {
        return c == '.';
    }

    static bool IsDotCharacterCopy(char c) {
        return c == '.';
    }
}

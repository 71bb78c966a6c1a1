using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Set members of the two-card hand sets: union, intersection, the hands ranked below or above a
/// class, a starting-hand group or a win probability, and the presets.
/// </summary>
public sealed partial class CharacterProperties
{
    /// <summary>
    /// Starting-hand groups 1 to 8 (Group1 the strongest) and the hands in none of them.
    /// </summary>
    public enum CharInfo
    {
        Group1, Group2, Group3, Group4, Group5, Group6, Group7, Group8, None
    }

    private static readonly string[] GroupNames =
    {
        "AA KK QQ JJ AKs",
        "TT AQs AJs KQs AKo",
        "99 ATs KJs QJs JTs AQo",
        "88 KTs QTs J9s T9s 98s AJo KQo",
        "77 A9s A8s A7s A6s A5s A4s A3s A2s Q9s T8s 97s 87s 76s 65s KJo QJo JTo",
        "66 55 K9s J8s 86s 75s 54s ATo KTo QTo",
        "44 33 22 K8s K7s K6s K5s K4s K3s K2s Q8s T7s 64s 53s 43s J9o T9o 98o",
        "J7s 96s 85s 74s 42s 32s A9o K9o Q9o J8o T8o 87o 76o 65o 54o"
    };

    static CharacterProperties()
    {
        KeySets = new ulong[9][];
        List<ulong> rest = new List<ulong>();
        bool[] grouped = new bool[169];
        for (int group = 0; group < 8; group++)
        {
            List<ulong> hands = new List<ulong>();
            foreach (string name in GroupNames[group].Split(' '))
            {
                foreach (int cls in ClassesOf(name))
                {
                    hands.AddRange(RankProbabilityEstimator.Buckets[cls]);
                    grouped[cls] = true;
                }
            }
            KeySets[group] = hands.ToArray();
        }
        for (int cls = 0; cls < 169; cls++)
        {
            if (!grouped[cls]) rest.AddRange(RankProbabilityEstimator.Buckets[cls]);
        }
        KeySets[8] = rest.ToArray();
        Weights = new double[169];
        Preset01 = OfClasses((row, col) => true);
        Preset02 = OfClasses((row, col) => Math.Abs(row - col) == 1 || Math.Abs(row - col) == 12);
        Preset03 = OfClasses((row, col) => row < col);
        Preset04 = OfClasses((row, col) => row > col);
        Preset05 = OfClasses((row, col) => row == col);
    }

    public IEnumerator<ulong> GetEnumerator()
    {
        return this.pairs.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return this.GetEnumerator();
    }

    public static explicit operator ulong[](CharacterProperties a)
    {
        return a.pairs.ToArray();
    }

    public static CharacterProperties AllHands() { return Preset01; }
    public static CharacterProperties SuitedHands() { return Preset03; }
    public static CharacterProperties CreateDefaultA() { return Preset05; }
    public static CharacterProperties CreateDefaultB() { return Preset04; }
    public static CharacterProperties CreateDefaultC() { return Preset02; }

    /// <summary>
    /// The hands of a class name ("AKs", "AKo", "AK" for both, "TT"), or else the pocket written
    /// as card text ("AsKd").
    /// </summary>
    public static CharacterProperties ParseCards(string text)
    {
        if (!HasAlias(text)) return new CharacterProperties(RankProbabilityEstimator.ParseHand(text));
        return OfClasses((row, col) => ClassesOf(text).Contains(row * 13 + col));
    }

    public static bool HasAlias(string name)
    {
        return ClassesOf(name).Count > 0;
    }

    /// <summary>
    /// The weakest class of the name, by win probability.
    /// </summary>
    public static RankProbabilityEstimator.LookupEntry WeakestClass(string name)
    {
        List<int> classes = ClassesOf(name);
        classes.Sort((x, y) => ClassWeight(x).CompareTo(ClassWeight(y)));
        return (RankProbabilityEstimator.LookupEntry)classes[0];
    }

    /// <summary>
    /// The strongest class of the name, by win probability.
    /// </summary>
    public static RankProbabilityEstimator.LookupEntry StrongestClass(string name)
    {
        List<int> classes = ClassesOf(name);
        classes.Sort((x, y) => ClassWeight(y).CompareTo(ClassWeight(x)));
        return (RankProbabilityEstimator.LookupEntry)classes[0];
    }

    public static CharacterProperties operator |(CharacterProperties a, CharacterProperties b)
    {
        CharacterProperties result = new CharacterProperties(a);
        foreach (ulong pocket in b.pairs)
        {
            if (!result.pairs.Contains(pocket)) result.pairs.Add(pocket);
        }
        return result;
    }

    public static CharacterProperties operator &(CharacterProperties a, CharacterProperties b)
    {
        return a.Where(pocket => b.pairs.Contains(pocket));
    }

    public static CharacterProperties operator <(CharacterProperties a, RankProbabilityEstimator.LookupEntry b) { return a.Where(p => HandWeight(p) < ClassWeight((int)b)); }
    public static CharacterProperties operator <=(CharacterProperties a, RankProbabilityEstimator.LookupEntry b) { return a.Where(p => HandWeight(p) <= ClassWeight((int)b)); }
    public static CharacterProperties operator >(CharacterProperties a, RankProbabilityEstimator.LookupEntry b) { return a.Where(p => HandWeight(p) > ClassWeight((int)b)); }
    public static CharacterProperties operator >=(CharacterProperties a, RankProbabilityEstimator.LookupEntry b) { return a.Where(p => HandWeight(p) >= ClassWeight((int)b)); }

    /// <summary>
    /// Group1 ranks above Group2, and so on down to None: below a group is a higher number.
    /// </summary>
    public static CharacterProperties operator <(CharacterProperties a, CharInfo b) { return a.Where(p => GroupOf(p) > b); }
    public static CharacterProperties operator <=(CharacterProperties a, CharInfo b) { return a.Where(p => GroupOf(p) >= b); }
    public static CharacterProperties operator >(CharacterProperties a, CharInfo b) { return a.Where(p => GroupOf(p) < b); }
    public static CharacterProperties operator >=(CharacterProperties a, CharInfo b) { return a.Where(p => GroupOf(p) <= b); }

    /// <summary>
    /// Against a win probability (0..1) of the hand's class.
    /// </summary>
    public static CharacterProperties operator <(CharacterProperties a, double b) { return a.Where(p => HandWeight(p) < b); }
    public static CharacterProperties operator <=(CharacterProperties a, double b) { return a.Where(p => HandWeight(p) <= b); }
    public static CharacterProperties operator >(CharacterProperties a, double b) { return a.Where(p => HandWeight(p) > b); }
    public static CharacterProperties operator >=(CharacterProperties a, double b) { return a.Where(p => HandWeight(p) >= b); }

    private CharacterProperties Where(Predicate<ulong> keep)
    {
        return new CharacterProperties(this.pairs.FindAll(keep));
    }

    private static CharacterProperties OfClasses(Func<int, int, bool> keep)
    {
        List<ulong> hands = new List<ulong>();
        for (int cls = 0; cls < 169; cls++)
        {
            if (keep(cls / 13, cls % 13)) hands.AddRange(RankProbabilityEstimator.Buckets[cls]);
        }
        return new CharacterProperties(hands);
    }

    private static CharInfo GroupOf(ulong pocket)
    {
        int group = 0;
        while (group < 8 && Array.IndexOf(KeySets[group], pocket) < 0) group++;
        return (CharInfo)group;
    }

    /// <summary>
    /// The classes a name stands for: a pair "TT", "AKs", "AKo", or "AK" for both; none for any
    /// other text.
    /// </summary>
    private static List<int> ClassesOf(string name)
    {
        List<int> classes = new List<int>();
        if (name == null || name.Length < 2 || name.Length > 3) return classes;
        int first = RankProbabilityEstimator.RankLetters.IndexOf(char.ToUpperInvariant(name[0]));
        int second = RankProbabilityEstimator.RankLetters.IndexOf(char.ToUpperInvariant(name[1]));
        string kind = name.Substring(2).ToLowerInvariant();
        if (first < 0 || second < 0) return classes;
        if (first == second ? kind.Length != 0 : kind.Length != 0 && kind != "s" && kind != "o") return classes;
        int high = 12 - Math.Max(first, second), low = 12 - Math.Min(first, second);
        if (kind != "o") classes.Add(first == second ? high * 13 + high : high * 13 + low);
        if (kind != "s" && first != second) classes.Add(low * 13 + high);
        return classes;
    }

    private static double HandWeight(ulong pocket)
    {
        return ClassWeight(RankProbabilityEstimator.ClassOf(pocket));
    }

    /// <summary>
    /// The class's preflop win probability against any hand (wins plus half the ties), from
    /// GridBlockStore, worked out once.
    /// </summary>
    private static double ClassWeight(int cls)
    {
        if (Weights[cls] == 0)
        {
            bool[,] all = new bool[13, 13];
            for (int i = 0; i < 169; i++) all[i / 13, i % 13] = true;
            for (int i = 0; i < 169; i++)
            {
                double[] shares = GridBlockStore.ComputeAverageVector(i / 13, i % 13, all);
                Weights[i] = shares[0] + shares[1] / 2;
            }
        }
        return Weights[cls];
    }
}

using System;
using System.Collections.Generic;
using System.Diagnostics;

/// <summary>
/// The evaluator core the analysis methods and the windows call. A card is one bit of a 64-bit
/// mask: bit = suit * 13 + rank, rank 0..12 for 2..A, suit 0..3 for clubs, diamonds, hearts and
/// spades. Card text is a rank letter and a suit letter per card with no separators ("AsTd");
/// both letters are read in either case, and names are written with the suit in capitals, as the
/// card board writes its cards.
/// </summary>
public sealed partial class RankProbabilityEstimator : IComparable
{
    internal const string RankLetters = "23456789TJQKA";
    private const string SuitLetters = "CDHS";

    /// <summary>
    /// The 169 starting-hand classes in the 13x13 grid order: value = row * 13 + column, index 0
    /// is the ace; row == column a pair, row &lt; column suited, row &gt; column offsuit.
    /// </summary>
    public enum LookupEntry
    {
        AA, AKs, AQs, AJs, ATs, A9s, A8s, A7s, A6s, A5s, A4s, A3s, A2s,
        AKo, KK, KQs, KJs, KTs, K9s, K8s, K7s, K6s, K5s, K4s, K3s, K2s,
        AQo, KQo, QQ, QJs, QTs, Q9s, Q8s, Q7s, Q6s, Q5s, Q4s, Q3s, Q2s,
        AJo, KJo, QJo, JJ, JTs, J9s, J8s, J7s, J6s, J5s, J4s, J3s, J2s,
        ATo, KTo, QTo, JTo, TT, T9s, T8s, T7s, T6s, T5s, T4s, T3s, T2s,
        A9o, K9o, Q9o, J9o, T9o, N99, N98s, N97s, N96s, N95s, N94s, N93s, N92s,
        A8o, K8o, Q8o, J8o, T8o, N98o, N88, N87s, N86s, N85s, N84s, N83s, N82s,
        A7o, K7o, Q7o, J7o, T7o, N97o, N87o, N77, N76s, N75s, N74s, N73s, N72s,
        A6o, K6o, Q6o, J6o, T6o, N96o, N86o, N76o, N66, N65s, N64s, N63s, N62s,
        A5o, K5o, Q5o, J5o, T5o, N95o, N85o, N75o, N65o, N55, N54s, N53s, N52s,
        A4o, K4o, Q4o, J4o, T4o, N94o, N84o, N74o, N64o, N54o, N44, N43s, N42s,
        A3o, K3o, Q3o, J3o, T3o, N93o, N83o, N73o, N63o, N53o, N43o, N33, N32s,
        A2o, K2o, Q2o, J2o, T2o, N92o, N82o, N72o, N62o, N52o, N42o, N32o, N22
    }

    /// <summary>
    /// The two-card combos of each of the 169 classes, indexed like LookupEntry.
    /// </summary>
    public static readonly ulong[][] Buckets;

    /// <summary>
    /// For each 13-bit rank set, the rank of the top card of its highest straight (3 for the
    /// wheel), or -1.
    /// </summary>
    private static readonly int[] straightTops = new int[8192];

    static RankProbabilityEstimator()
    {
        for (int ranks = 0; ranks < 8192; ranks++)
        {
            straightTops[ranks] = -1;
            for (int top = 12; top >= 4 && straightTops[ranks] < 0; top--)
            {
                if (((ranks >> (top - 4)) & 0x1F) == 0x1F) straightTops[ranks] = top;
            }
            if (straightTops[ranks] < 0 && (ranks & 0x100F) == 0x100F) straightTops[ranks] = 3;
        }
        List<ulong>[] buckets = new List<ulong>[169];
        for (int i = 0; i < 169; i++) buckets[i] = new List<ulong>();
        for (int a = 0; a < 52; a++)
            for (int b = a + 1; b < 52; b++)
                buckets[ClassOf((1uL << a) | (1uL << b))].Add((1uL << a) | (1uL << b));
        Buckets = new ulong[169][];
        for (int i = 0; i < 169; i++) Buckets[i] = buckets[i].ToArray();
    }

    /// <summary>
    /// No instance holds any state, so any two compare equal.
    /// </summary>
    public int CompareTo(object obj)
    {
        return 0;
    }

    /// <summary>
    /// The grid class (row * 13 + column, as LookupEntry) of a two-card mask.
    /// </summary>
    public static int ClassOf(ulong pocket)
    {
        int first = -1, second = -1;
        for (int card = 0; card < 52; card++)
        {
            if ((pocket & (1uL << card)) == 0) continue;
            if (first < 0) first = card; else second = card;
        }
        int high = 12 - Math.Max(first % 13, second % 13), low = 12 - Math.Min(first % 13, second % 13);
        if (first / 13 == second / 13) return high * 13 + low;
        return low * 13 + high;
    }

    /// <summary>
    /// The value of the best five-card hand in the mask (any number of cards; fewer than five
    /// compare on what is there). A higher value is a better hand; HandType gives its category.
    /// The card count is read from the mask itself.
    /// </summary>
    public static uint CalculatePoints(ulong cards, int numberOfCards)
    {
        uint c = (uint)(cards & 0x1FFF), d = (uint)((cards >> 13) & 0x1FFF);
        uint h = (uint)((cards >> 26) & 0x1FFF), s = (uint)((cards >> 39) & 0x1FFF);
        uint ranks = c | d | h | s;
        uint flush = BitCount(c) >= 5 ? c : BitCount(d) >= 5 ? d : BitCount(h) >= 5 ? h : BitCount(s) >= 5 ? s : 0;
        if (flush != 0 && straightTops[flush] >= 0) return Pack(8, 1u << straightTops[flush], 1, 0, 0);
        uint four = c & d & h & s;
        uint three = (c & d & h) | (c & d & s) | (c & h & s) | (d & h & s);
        uint two = (c & d) | (c & h) | (c & s) | (d & h) | (d & s) | (h & s);
        if (four != 0) return Pack(7, four, 1, ranks & ~TopBits(four, 1), 1);
        if (three != 0 && (two & ~TopBits(three, 1)) != 0) return Pack(6, three, 1, two & ~TopBits(three, 1), 1);
        if (flush != 0) return Pack(5, flush, 5, 0, 0);
        if (straightTops[ranks] >= 0) return Pack(4, 1u << straightTops[ranks], 1, 0, 0);
        if (three != 0) return Pack(3, three, 1, ranks & ~three, 2);
        if (BitCount(two) >= 2) return Pack(2, two, 2, ranks & ~TopBits(two, 2), 1);
        if (two != 0) return Pack(1, two, 1, ranks & ~two, 3);
        return Pack(0, ranks, 5, 0, 0);
    }

    /// <summary>
    /// The highest n ranks of a rank set.
    /// </summary>
    private static uint TopBits(uint ranks, int n)
    {
        uint result = 0;
        for (int rank = 12; rank >= 0 && n > 0; rank--)
        {
            if ((ranks & (1u << rank)) != 0) { result |= 1u << rank; n--; }
        }
        return result;
    }

    /// <summary>
    /// Category in bits 20..23, then the deciding ranks (rank + 1, highest first) four bits each:
    /// the top firstCount ranks of first, then the top secondCount ranks of second.
    /// </summary>
    private static uint Pack(int type, uint first, int firstCount, uint second, int secondCount)
    {
        uint value = 0;
        int slots = 0;
        for (int rank = 12; rank >= 0 && firstCount > 0; rank--)
        {
            if ((first & (1u << rank)) != 0) { value = (value << 4) | (uint)(rank + 1); slots++; firstCount--; }
        }
        for (int rank = 12; rank >= 0 && secondCount > 0; rank--)
        {
            if ((second & (1u << rank)) != 0) { value = (value << 4) | (uint)(rank + 1); slots++; secondCount--; }
        }
        return ((uint)type << 20) | (value << (4 * (5 - slots)));
    }

    public static uint CalculatePoints(ulong cards) { return CalculatePoints(cards, BitCount(cards)); }

    /// <summary>
    /// The category of a hand value: 0 high card, 1 pair, 2 two pair, 3 trips, 4 straight, 5
    /// flush, 6 full house, 7 quads, 8 straight flush.
    /// </summary>
    public static int HandType(uint handValue)
    {
        return (int)(handValue >> 20);
    }

    /// <summary>
    /// The category of the cards in the mask.
    /// </summary>
    public static int GetHandRank(ulong cards)
    {
        return HandType(CalculatePoints(cards, BitCount(cards)));
    }

    public static int BitCount(ulong mask)
    {
        int count = 0;
        for (; mask != 0; mask &= mask - 1) count++;
        return count;
    }

    /// <summary>
    /// Every mask of numberOfCards cards that holds all of shared and none of dead.
    /// </summary>
    public static IEnumerable<ulong> GetPermutation(ulong shared, ulong dead, int numberOfCards)
    {
        List<ulong> free = new List<ulong>();
        for (int card = 0; card < 52; card++)
        {
            if (((shared | dead) & (1uL << card)) == 0) free.Add(1uL << card);
        }
        int need = numberOfCards - BitCount(shared);
        if (need < 0 || need > free.Count) yield break;
        int[] index = new int[need];
        for (int i = 0; i < need; i++) index[i] = i;
        while (true)
        {
            ulong mask = shared;
            foreach (int i in index) mask |= free[i];
            yield return mask;
            int k = need - 1;
            while (k >= 0 && index[k] == free.Count - need + k) k--;
            if (k < 0) yield break;
            index[k]++;
            for (int j = k + 1; j < need; j++) index[j] = index[j - 1] + 1;
        }
    }

    /// <summary>
    /// shared completed at random to numberOfCards cards, none of them in dead.
    /// </summary>
    public static ulong FindCards(Random random, ulong shared, ulong dead, int numberOfCards)
    {
        ulong mask = shared;
        for (int count = BitCount(shared); count < numberOfCards;)
        {
            ulong card = 1uL << random.Next(52);
            if (((mask | dead) & card) == 0) { mask |= card; count++; }
        }
        return mask;
    }

    /// <summary>
    /// A random entry of list that shares no card with dead, completed at random to numberOfCards
    /// cards.
    /// </summary>
    public static ulong FindCards(Random random, ulong[] list, ulong dead, int numberOfCards)
    {
        while (true)
        {
            ulong entry = list[random.Next(list.Length)];
            if ((entry & dead) == 0) return FindCards(random, entry, dead, numberOfCards);
        }
    }


    /// <summary>
    /// Random completions of shared to numberOfCards cards avoiding dead, yielded until duration
    /// seconds have passed.
    /// </summary>
    public static IEnumerable<ulong> RandomCompletions(ulong shared, ulong dead, int numberOfCards, double duration)
    {
        Random random = new Random();
        double start = StopWatchGetSeconds();
        while (StopWatchGetSeconds() - start < duration)
        {
            yield return FindCards(random, shared, dead, numberOfCards);
        }
    }

    /// <summary>
    /// Seconds from the high-resolution Stopwatch counter, which runs on every platform.
    /// </summary>
    public static double StopWatchGetSeconds()
    {
        return Stopwatch.GetTimestamp() / (double)Stopwatch.Frequency;
    }

    public static double getCurrentTime() { return StopWatchGetSeconds(); }

    /// <summary>
    /// The mask of card text such as "AsKd" or "ASKD" (an empty text is no card); throws
    /// ArgumentException on any other text.
    /// </summary>
    public static ulong ParseHand(string cards)
    {
        if (cards.Length % 2 != 0) throw new ArgumentException(cards);
        ulong mask = 0;
        for (int i = 0; i < cards.Length; i += 2)
        {
            int rank = RankLetters.IndexOf(char.ToUpperInvariant(cards[i]));
            int suit = SuitLetters.IndexOf(char.ToUpperInvariant(cards[i + 1]));
            if (rank < 0 || suit < 0) throw new ArgumentException(cards);
            mask |= 1uL << (suit * 13 + rank);
        }
        return mask;
    }

    public static ulong ParseCombo(string cards) { return ParseHand(cards); }
    public static ulong ConvertCard(string cards) { return ParseHand(cards); }

    /// <summary>
    /// The name of each card in the mask, in bit order.
    /// </summary>
    public static IEnumerable<string> ToCardNames(ulong cards)
    {
        for (int card = 0; card < 52; card++)
        {
            if ((cards & (1uL << card)) != 0) yield return RankLetters[card % 13].ToString() + SuitLetters[card / 13];
        }
    }
}

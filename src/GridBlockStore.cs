using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Management;

public sealed partial class GridBlockStore
{
    /// <summary>
    /// Turn and river cards dealt on each flop to fill blockGrids.
    /// </summary>
    private const int RunoutsPerFlop = 4;

    /// <summary>
    /// Fills blockGrids with the program's own evaluator: for each class (row, col) against each
    /// class (cellRow, cellCol) the shares of won, tied and lost showdowns, over all pairs of
    /// disjoint hands of the two classes. Every distinct flop (the 1755 left when suits are
    /// swapped, each weighed by the flops it stands for) is played out to RunoutsPerFlop random
    /// turns and rivers (a fixed seed per flop, so every run gets the same table).
    /// </summary>
    private static void FillBlockGrids()
    {
        ulong[] flops = new ulong[1755];
        int[] weights = new int[1755];
        int count = 0;
        for (int a = 0; a < 52; a++)
            for (int b = a + 1; b < 52; b++)
                for (int c = b + 1; c < 52; c++)
                {
                    ulong flop = (1uL << a) | (1uL << b) | (1uL << c);
                    uint[] suits = { (uint)(flop & 0x1FFF), (uint)((flop >> 13) & 0x1FFF), (uint)((flop >> 26) & 0x1FFF), (uint)((flop >> 39) & 0x1FFF) };
                    if (suits[0] < suits[1] || suits[1] < suits[2] || suits[2] < suits[3]) continue;
                    // 24 suit orders, less those that swap equal suits.
                    int weight = 24;
                    for (int s = 0, run = 1; s < 3; s++)
                    {
                        run = suits[s] == suits[s + 1] ? run + 1 : 1;
                        weight /= run;
                    }
                    flops[count] = flop;
                    weights[count++] = weight;
                }
        long[] wins = new long[169 * 169], ties = new long[169 * 169];
        Parallel.For(0, count, () => new BoardTally(), (i, state, tally) =>
        {
            Random random = new Random(i);
            for (int r = 0; r < RunoutsPerFlop; r++)
            {
                tally.Add(RankProbabilityEstimator.FindCards(random, flops[i], 0uL, 5), weights[i]);
            }
            return tally;
        }, tally =>
        {
            lock (wins)
            {
                for (int k = 0; k < wins.Length; k++)
                {
                    wins[k] += tally.Wins[k];
                    ties[k] += tally.Ties[k];
                }
            }
        });
        double[,][,][] grids = new double[13, 13][,][];
        for (int cls = 0; cls < 169; cls++)
        {
            grids[cls / 13, cls % 13] = new double[13, 13][];
            for (int other = 0; other < 169; other++)
            {
                double won = wins[cls * 169 + other], tied = ties[cls * 169 + other], lost = wins[other * 169 + cls];
                double total = won + tied + lost;
                grids[cls / 13, cls % 13][other / 13, other % 13] = new double[] { won / total, tied / total, lost / total };
            }
        }
        blockGrids = grids;
    }

    /// <summary>
    /// Counts, for each class against each class, the pairs of disjoint hands that win and that
    /// tie on the boards added; a loss of one class is a win of the other.
    /// </summary>
    private sealed class BoardTally
    {
        private static readonly ulong[] hands = new ulong[1326];
        private static readonly int[] classes = new int[1326], firstCards = new int[1326], secondCards = new int[1326];
        public readonly long[] Wins = new long[169 * 169], Ties = new long[169 * 169];
        private readonly ulong[] keys = new ulong[1326];
        private readonly int[] below = new int[169], inGroup = new int[169], touched = new int[169];
        private readonly int[] withCount = new int[52], withClass = new int[52 * 51], withGroup = new int[52 * 51], withTimes = new int[52 * 51];

        static BoardTally()
        {
            int k = 0;
            for (int cls = 0; cls < 169; cls++)
            {
                foreach (ulong hand in RankProbabilityEstimator.Buckets[cls])
                {
                    hands[k] = hand;
                    classes[k] = cls;
                    for (int card = 0; card < 52; card++)
                    {
                        if ((hand & (1uL << card)) != 0) secondCards[k] = card;
                    }
                    for (int card = 51; card >= 0; card--)
                    {
                        if ((hand & (1uL << card)) != 0) firstCards[k] = card;
                    }
                    k++;
                }
            }
        }

        public void Add(ulong board, long weight)
        {
            int n = 0;
            for (int k = 0; k < 1326; k++)
            {
                if ((hands[k] & board) != 0) continue;
                // The value, the class, the hand: the hands of one class and value stand together.
                keys[n++] = (ulong)RankProbabilityEstimator.CalculatePoints(hands[k] | board, 7) << 19 | (uint)(classes[k] << 11 | k);
            }
            Array.Sort(keys, 0, n);
            Array.Clear(below, 0, 169);
            Array.Clear(withCount, 0, 52);
            for (int start = 0, end, group = 0; start < n; start = end, group++)
            {
                // One group of equal values: each of its hands beats every lower hand and ties
                // every hand of the group.
                int kinds = 0;
                for (end = start; end < n && keys[end] >> 19 == keys[start] >> 19; end++)
                {
                    int k = (int)(keys[end] & 0x7FF), cls = classes[k];
                    if (inGroup[cls]++ == 0) touched[kinds++] = cls;
                    AddWithCard(firstCards[k], cls, group);
                    AddWithCard(secondCards[k], cls, group);
                }
                for (int t = 0; t < kinds; t++)
                {
                    int cls = touched[t];
                    long times = inGroup[cls] * weight;
                    for (int other = 0, at = cls * 169; other < 169; other++, at++) Wins[at] += times * below[other];
                    for (int u = 0; u < kinds; u++) Ties[cls * 169 + touched[u]] += times * inGroup[touched[u]];
                    Ties[cls * 170] -= times;
                }
                for (int t = 0; t < kinds; t++)
                {
                    below[touched[t]] += inGroup[touched[t]];
                    inGroup[touched[t]] = 0;
                }
            }
            // Take back what was counted for pairs that share a card. Each card's hands stand in
            // value order, those of one class and value as one entry.
            for (int card = 0; card < 52; card++)
            {
                for (int q = card * 51; q < card * 51 + withCount[card]; q++)
                {
                    int row = withClass[q] * 169, group = withGroup[q], p = card * 51;
                    long times = withTimes[q] * weight;
                    for (; withGroup[p] < group; p++) Wins[row + withClass[p]] -= times * withTimes[p];
                    for (; p < q; p++)
                    {
                        Ties[row + withClass[p]] -= times * withTimes[p];
                        Ties[withClass[p] * 169 + withClass[q]] -= times * withTimes[p];
                    }
                    Ties[withClass[q] * 170] -= times * (withTimes[q] - 1);
                }
            }
        }

        private void AddWithCard(int card, int cls, int group)
        {
            int last = card * 51 + withCount[card] - 1;
            if (withCount[card] > 0 && withClass[last] == cls && withGroup[last] == group)
            {
                withTimes[last]++;
                return;
            }
            withClass[last + 1] = cls;
            withGroup[last + 1] = group;
            withTimes[last + 1] = 1;
            withCount[card]++;
        }
    }
}

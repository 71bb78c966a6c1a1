using System;
using System.Collections.Generic;
using System.Linq;
using UI.DLLS.HLPLib;

/// <summary>
/// The hand categories of the 32 bars, a range sorted into them on a board (BuildComboCache) and a range narrowed
/// by the categories marked, blocked, filtered and weighted on the bars (FilterCombos). Category NN is the one
/// bar barNumbers[NN - 1] shows; README lists them by bar.
/// </summary>
public sealed partial class RangeForm
{
    /// <summary>For category NN of a ComboCache (index NN - 1): the bar that shows it.</summary>
    private static readonly int[] barNumbers = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 26, 25, 27, 28, 32, 31, 30, 29 };

    /// <summary>For category NN: the number of its mark, block (+ 32) and weight in TableMarks and TableWeights.</summary>
    private static readonly int[] markNumbers = { 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 1, 18, 19, 20, 21, 16, 17, 22, 23, 24, 26, 25, 28, 27, 32, 31, 30, 29 };

    /// <summary>For category NN: the number of its filter flag and grid in TableFilters.</summary>
    private static readonly int[] filterNumbers = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 26, 25, 28, 27, 32, 31, 30, 29 };

    /// <summary>The live combos of a range (in it, counted, no card already out) sorted into the categories on a board.</summary>
    private ComboCache BuildComboCache(List<string> board, List<ComboResult>[,] grid)
    {
        ComboCache cache = new ComboCache();
        double total = 0d;
        for (int row = 0; row < 13; row++)
            for (int column = 0; column < 13; column++)
                foreach (ComboResult combo in grid[row, column].Where(combo => combo.IsPaired2 && combo.IsSuited2 && !combo.IsSelected))
                {
                    total += combo.Payoff2;
                    foreach (int bar in Categorize(combo.Description2, combo.Tag2, board))
                        cache.Add(Array.IndexOf(barNumbers, bar) + 1, row, column, combo);
                }
        cache.Complete(total);
        return cache;
    }

    /// <summary>
    /// A copy of the range narrowed by the bars: with any category marked only its combos stay in; a blocked
    /// category's combos go out; a filtered category keeps only the combos marked on its own grid (and drops the
    /// blocked ones); a weighted category's combos carry its weight.
    /// </summary>
    private List<ComboResult>[,] FilterCombos(List<ComboResult>[,] grid, ComboCache cache, TableMarks marks, TableFilters filters, TableWeights weights)
    {
        List<ComboResult>[,] result = GridHelper.CopyGrid(grid, true);
        Dictionary<ulong, ComboResult>[] cells = new Dictionary<ulong, ComboResult>[169];
        for (int cell = 0; cell < 169; cell++)
            cells[cell] = result[cell / 13, cell % 13].ToDictionary(combo => combo.Id);
        bool anyMarked = markNumbers.Any(number => Flag(marks, number));
        HashSet<ulong> kept = new HashSet<ulong>();
        HashSet<ulong> dropped = new HashSet<ulong>();
        for (int category = 1; category <= ComboCache.CategoryCount; category++)
        {
            int number = markNumbers[category - 1], filter = filterNumbers[category - 1];
            bool marked = Flag(marks, number), blocked = Flag(marks, number + 32);
            bool filtered = (bool)Call(filters, "GetFilterFlag" + filter.ToString("00"));
            List<ComboResult>[,] filterGrid = (List<ComboResult>[,])Call(filters, "GetFilterGrid" + filter.ToString("00"));
            double weight = (double)Call(weights, "Weight" + number.ToString("00"));
            List<ComboResult>[,] members = (List<ComboResult>[,])Call(cache, "GetComboGrid" + category.ToString("00"));
            for (int row = 0; row < 13; row++)
                for (int column = 0; column < 13; column++)
                    foreach (ComboResult member in members[row, column])
                    {
                        ComboResult combo;
                        if (!cells[row * 13 + column].TryGetValue(member.Id, out combo))
                            continue;
                        ComboResult own = filtered && filterGrid != null ? filterGrid[row, column].FirstOrDefault(entry => entry.Id == member.Id) : null;
                        if (blocked || (own != null && own.IsPremium2) || (filtered && (own == null || !own.IsSuited2) && filterGrid != null))
                            dropped.Add(member.Id);
                        else if (marked || (own != null && own.IsSuited2))
                            kept.Add(member.Id);
                        if (weight != 1d)
                            combo.Payoff2 *= weight;
                    }
        }
        foreach (List<ComboResult> cell in result)
            foreach (ComboResult combo in cell.Where(combo => combo.IsPaired2))
                if (dropped.Contains(combo.Id) || (anyMarked && !kept.Contains(combo.Id)))
                    combo.IsSuited2 = false;
        return result;
    }

    private static bool Flag(TableMarks marks, int number)
    {
        return (bool)Call(marks, "Flag" + number.ToString("00"));
    }

    private static object Call(object target, string name)
    {
        return target.GetType().GetMethod(name, Type.EmptyTypes).Invoke(target, null);
    }

    /// <summary>
    /// The categories of a hand on a board, by the bar that shows each. The made hands (bars 1 to 15) take one each; the draws
    /// (22 to 24, 16 to 21) and the details (25 to 32) come on top of them.
    /// </summary>
    private static List<int> Categorize(string first, string second, List<string> board)
    {
        List<int> categories = new List<int>();
        List<string> hole = new List<string> { first, second };
        if (board.Count < 3 || hole.Concat(board).Any(card => card.Length != 2 || GridHelper.CharToIndex(card[0]) < 0 || "SHCDshcd".IndexOf(card[1]) < 0))
            return categories;
        int[] holeRanks = hole.Select(Rank).ToArray(), boardRanks = board.Select(Rank).OrderByDescending(rank => rank).ToArray();
        ulong cards = RankProbabilityEstimator.ParseHand(string.Join(string.Empty, hole.Concat(board)));
        ulong boardCards = RankProbabilityEstimator.ParseHand(string.Join(string.Empty, board));
        int type = RankProbabilityEstimator.GetHandRank(cards);
        int[] distinct = boardRanks.Distinct().ToArray();
        bool pocketPair = holeRanks[0] == holeRanks[1];
        bool[] pairsBoard = holeRanks.Select(rank => boardRanks.Contains(rank)).ToArray();
        bool playsBoard = board.Count == 5 && RankProbabilityEstimator.CalculatePoints(cards, 7) == RankProbabilityEstimator.CalculatePoints(boardCards, 5);

        int made;
        if (playsBoard) made = 0;
        else if (type == 8) made = 1;
        else if (type == 7) made = 2;
        else if (type == 6) made = 3;
        else if (type == 5) made = 4;
        else if (type == 4) made = 5;
        else if (type == 3 && pocketPair && pairsBoard[0]) made = 6;
        else if (type == 3 && (pairsBoard[0] || pairsBoard[1])) made = 7;
        else if (!pocketPair && pairsBoard[0] && pairsBoard[1] && holeRanks[0] != holeRanks[1]) made = 8;
        else if (pocketPair && holeRanks[0] > distinct[0]) made = 9;
        else if (!pocketPair && (holeRanks[0] == distinct[0] || holeRanks[1] == distinct[0])) made = 10;
        else if (pocketPair && distinct.Length > 1 && holeRanks[0] > distinct[1]) made = 11;
        else if (!pocketPair && distinct.Length > 1 && (holeRanks[0] == distinct[1] || holeRanks[1] == distinct[1])) made = 12;
        else if (pocketPair || pairsBoard[0] || pairsBoard[1]) made = 13;
        else made = 0;
        if (made == 0)
            made = holeRanks.Contains(12) ? 14 : 15;
        categories.Add(made);

        bool flushDraw = false, nutFlushDraw = false, backdoorFlush = false;
        int straightOuts = 0;
        if (board.Count < 5 && type < 5)
        {
            foreach (char suit in "SHCD")
            {
                int held = hole.Count(card => char.ToUpperInvariant(card[1]) == suit);
                int all = held + board.Count(card => char.ToUpperInvariant(card[1]) == suit);
                if (held > 0 && all == 4)
                {
                    flushDraw = true;
                    int best = Enumerable.Range(0, 13).Reverse().First(rank => !board.Any(card => char.ToUpperInvariant(card[1]) == suit && Rank(card) == rank));
                    nutFlushDraw |= hole.Any(card => char.ToUpperInvariant(card[1]) == suit && Rank(card) == best);
                }
                backdoorFlush |= board.Count == 3 && held > 0 && all == 3;
            }
        }
        if (board.Count < 5 && type < 4)
            straightOuts = Enumerable.Range(0, 13).Count(rank => MakesStraight(holeRanks, boardRanks, rank));
        if (flushDraw) categories.Add(22);
        if (straightOuts >= 2) categories.Add(23);
        if (straightOuts == 1) categories.Add(24);
        bool pair = made >= 9 && made <= 13;
        bool twoOvercards = made >= 14 && holeRanks.All(rank => rank > distinct[0]);
        if (flushDraw && straightOuts >= 2) categories.Add(16);
        if (pair && flushDraw) categories.Add(20);
        if (pair && straightOuts > 0) categories.Add(21);
        if (twoOvercards) categories.Add(17);
        if (made >= 14 && holeRanks.Count(rank => rank > distinct[0]) == 1) categories.Add(18);
        if (backdoorFlush) categories.Add(19);

        if (made == 10)
        {
            int kicker = holeRanks[0] == distinct[0] ? holeRanks[1] : holeRanks[0];
            int topKicker = Enumerable.Range(0, 13).Reverse().First(rank => !boardRanks.Contains(rank));
            categories.Add(kicker == topKicker ? 25 : kicker >= 8 ? 26 : 27);
        }
        if (playsBoard) categories.Add(28);
        if (nutFlushDraw) categories.Add(32);
        if (flushDraw && twoOvercards) categories.Add(29);
        if (straightOuts >= 2 && twoOvercards) categories.Add(30);
        if (flushDraw && straightOuts == 1) categories.Add(31);
        return categories;
    }

    /// <summary>The rank of a card, 0 for a deuce to 12 for an ace.</summary>
    private static int Rank(string card)
    {
        return 12 - GridHelper.CharToIndex(card[0]);
    }

    /// <summary>The ranks as a bit set, the ace also below the deuce.</summary>
    private static int RankBits(IEnumerable<int> ranks)
    {
        int bits = 0;
        foreach (int rank in ranks)
            bits |= (1 << (rank + 1)) | (rank == 12 ? 1 : 0);
        return bits;
    }

    /// <summary>True when the rank added to the cards completes a straight that uses a hole card.</summary>
    private static bool MakesStraight(int[] hole, int[] board, int rank)
    {
        int before = RankBits(hole.Concat(board)), after = before | RankBits(new[] { rank }), holeBits = RankBits(hole);
        if (before == after)
            return false;
        for (int low = 0; low <= 9; low++)
        {
            int window = 31 << low;
            if ((after & window) == window && (before & window) != window && (holeBits & window) != 0)
                return true;
        }
        return false;
    }
}

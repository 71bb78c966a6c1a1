using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// The 169 starting hands as grid cells {row, column}, strongest first, in the four orders of the range strips:
/// by the share of the pot a hand wins all in before the flop against one, two, three and five random hands
/// (OrderAgainstOne ... OrderAgainstFive). The shares are worked out once, with the program's own evaluator, over deals that
/// every hand draws from one seeded random series (redrawing a card that clashes with its own), so every run
/// gives the same orders.
/// </summary>
public sealed class ComboIndexBuilder
{
    private const int Deals = 10000;
    private static readonly Dictionary<int, List<int[]>> orders = new Dictionary<int, List<int[]>>();

    public List<int[]> Build() { return OrderAgainstOne(); }
    public List<int[]> OrderAgainstOne() { return Order(1); }
    public List<int[]> OrderAgainstTwo() { return Order(2); }
    public List<int[]> OrderAgainstThree() { return Order(3); }
    public List<int[]> OrderAgainstFive() { return Order(5); }

    private static List<int[]> Order(int opponents)
    {
        lock (orders)
        {
            List<int[]> order;
            if (!orders.TryGetValue(opponents, out order))
            {
                order = ComputeOrder(opponents);
                orders[opponents] = order;
            }
            return order.Select(cell => (int[])cell.Clone()).ToList();
        }
    }

    private static List<int[]> ComputeOrder(int opponents)
    {
        ulong[] deck = new ulong[52];
        for (int card = 0; card < 52; card++)
            deck[card] = RankProbabilityEstimator.ParseHand(GridHelper.RankLetter(card % 13) + "SHCD"[card / 13]);
        List<int[]> cells = new List<int[]>();
        Dictionary<int[], double> shares = new Dictionary<int[], double>();
        for (int row = 0; row < 13; row++)
            for (int column = 0; column < 13; column++)
            {
                int[] cell = new int[] { row, column };
                cells.Add(cell);
                shares[cell] = Share(GridHelper.Make(row, column, true)[0].Id, deck, opponents, new Random(opponents));
            }
        return cells.OrderByDescending(cell => shares[cell]).ThenBy(cell => cell[0] * 13 + cell[1]).ToList();
    }

    /// <summary>The hand's share of the pot, split pots shared, over the deals.</summary>
    private static double Share(ulong hand, ulong[] deck, int opponents, Random random)
    {
        double won = 0d;
        ulong[] others = new ulong[opponents];
        for (int deal = 0; deal < Deals; deal++)
        {
            ulong used = hand;
            ulong board = 0UL;
            for (int card = 0; card < 5; card++)
                board |= Draw(deck, random, ref used);
            for (int other = 0; other < opponents; other++)
                others[other] = Draw(deck, random, ref used) | Draw(deck, random, ref used);
            uint mine = RankProbabilityEstimator.CalculatePoints(hand | board, 7);
            int ties = 1;
            bool lost = false;
            foreach (ulong other in others)
            {
                uint theirs = RankProbabilityEstimator.CalculatePoints(other | board, 7);
                if (theirs > mine)
                    lost = true;
                else if (theirs == mine)
                    ties++;
            }
            if (!lost)
                won += 1d / ties;
        }
        return won / Deals;
    }

    private static ulong Draw(ulong[] deck, Random random, ref ulong used)
    {
        ulong card;
        do
            card = deck[random.Next(52)];
        while ((used & card) != 0UL);
        used |= card;
        return card;
    }
}

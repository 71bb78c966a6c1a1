using System;
using System.Linq;
using Xunit;

public class EvaluatorTests
{
    private static uint Value(string cards)
    {
        ulong mask = RankProbabilityEstimator.ParseHand(cards);
        return RankProbabilityEstimator.CalculatePoints(mask, RankProbabilityEstimator.BitCount(mask));
    }

    [Fact]
    public void EachHandTypeBeatsTheOneBelow()
    {
        string[] hands =
        {
            "2c4d7h9sJcKd3h", // high card
            "2c2d7h9sJcKd3h", // pair
            "2c2d7h7sJcKd3h", // two pair
            "2c2d2h7sJcKd3h", // trips
            "2c3d4h5s6cKdJh", // straight
            "2c5c7c9cJcKd3h", // flush
            "2c2d2h7s7cKd3h", // full house
            "2c2d2h2s7cKd3h", // quads
            "2c3c4c5c6cKd3h", // straight flush
        };
        for (int type = 0; type < hands.Length; type++)
        {
            Assert.Equal(type, RankProbabilityEstimator.HandType(Value(hands[type])));
            if (type > 0) Assert.True(Value(hands[type]) > Value(hands[type - 1]), hands[type]);
        }
    }

    [Fact]
    public void KickersWheelFlushOverStraightAndSplitPots()
    {
        Assert.True(Value("AcAdKh9s7c") > Value("AhAsQc9d7d"));
        Assert.True(Value("AcAdKh9s8c") > Value("AhAsKc9d7d"));
        Assert.True(Value("KcKd5h5s9c") > Value("QcQdJhJsAc"));
        Assert.True(Value("2c3d4h5s6c") > Value("Ac2d3h4s5c"));
        Assert.Equal(4, RankProbabilityEstimator.HandType(Value("Ac2d3h4s5cKdKh")));
        Assert.Equal(5, RankProbabilityEstimator.HandType(Value("4h5h6h7h9h8c2d")));
        // Both players play the board's straight: the pot splits.
        Assert.Equal(Value("9c8d7h6s5c" + "2d3h"), Value("9c8d7h6s5c" + "2s3s"));
        // Only the best five cards count: a sixth and seventh card never decide.
        Assert.Equal(Value("AcAdKhQsJc2d3h"), Value("AhAsKcQdJd4c5c"));
    }

    [Fact]
    public void CardTextParsesBothCasesAndRejectsOtherText()
    {
        ulong mask = RankProbabilityEstimator.ParseHand("AsTd");
        Assert.Equal(2, RankProbabilityEstimator.BitCount(mask));
        Assert.Equal(mask, RankProbabilityEstimator.ParseHand("ASTD"));
        Assert.Equal(mask, RankProbabilityEstimator.ParseHand(string.Join(string.Empty, RankProbabilityEstimator.ToCardNames(mask))));
        Assert.Equal(0uL, RankProbabilityEstimator.ParseHand(string.Empty));
        foreach (string bad in new[] { "As T", "1s", "Ax", "AsKdQ" })
        {
            Assert.Throws<ArgumentException>(() => RankProbabilityEstimator.ParseHand(bad));
        }
    }

    [Fact]
    public void AcesAgainstKingsOnALowRainbowFlopByEveryRunout()
    {
        // 45 cards give 990 turn-river runouts. No straight or flush can reach the kings, so they
        // win exactly when a king comes and no ace: 1 runout of both kings + 2 * 41 with one.
        ulong aces = RankProbabilityEstimator.ParseHand("AsAh");
        ulong kings = RankProbabilityEstimator.ParseHand("KsKh");
        int won = 0, lost = 0, tied = 0;
        foreach (ulong board in RankProbabilityEstimator.GetPermutation(RankProbabilityEstimator.ParseHand("2c7d3h"), aces | kings, 5))
        {
            uint a = RankProbabilityEstimator.CalculatePoints(aces | board, 7), k = RankProbabilityEstimator.CalculatePoints(kings | board, 7);
            if (a > k) won++; else if (a < k) lost++; else tied++;
        }
        Assert.Equal(new[] { 907, 0, 83 }, new[] { won, tied, lost });
    }

    [Fact]
    public void PreflopGridsHoldAcesAgainstKingsInTheirCells()
    {
        bool[,] kings = new bool[13, 13];
        kings[1, 1] = true;
        double[] shares = GridBlockStore.ComputeAverageVector(0, 0, kings);
        // Aces win about 82 % against kings, tie about 0.5 %.
        Assert.InRange(shares[0], 0.80, 0.84);
        Assert.InRange(shares[1], 0.0, 0.02);
        Assert.Equal(1.0, shares.Sum(), 6);
    }
}

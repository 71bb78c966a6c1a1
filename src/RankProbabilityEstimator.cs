/*
 * Estimates, by repeated random sampling, how often a two-card holding wins, ties or loses against
 * one to nine opponents, with the results split across nine hand categories. RandomCompletions
 * supplies five-card boards and FindCards draws two-card holdings for each opponent from one
 * shared Random instance. CalculatePoints ranks every seven-card set, with a higher value meaning
 * a stronger hand. HandType maps a rank to one of nine slots. Each board adds one unit of outcome
 * to the win or loss tallies, and a final pass divides both arrays by the number of boards
 * sampled.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Management;




public sealed partial class RankProbabilityEstimator : IComparable
{





    /// <summary>
    /// Cards are bits in ulong masks combined with |, so hand | board is a seven-card set.
    /// samplingFactor is only passed on to RandomCompletions. On return, winShares[k] is the share
    /// of samples the hero won, with ties counted as halves, while holding category k.
    /// lossShares[k] is the share lost, indexed by the category of the opponent hand that beat the
    /// hero, or by the hero's own category on a tie. Each sample adds exactly one unit across both
    /// arrays, so the eighteen entries sum to 1 whenever at least one sample ran.
    /// </summary>
    public static void ComputeRankProbabilities(ulong hand, ulong knownBoard, out double[] winShares, out double[] lossShares, int opponents, double samplingFactor)
    {

        // Counts boards processed: one per loop pass in every case, whatever the outcome. It is
        // the divisor for the final normalisation, so any new case must increment it once per
        // board.
        long sampleCount = 0;

        // Nine slots, one per hand category. Every value passed to HandType below must map into 0..8,
        // or the increment throws IndexOutOfRangeException.
        double[] wins = new double[9], losses = new double[9];


        // This single instance is passed to every FindCards call, so all opponent draws across all
        // boards in one call come from one random sequence.
        Random random = new Random();



        {

            // The out parameters refer to the same array objects that the loops fill and the final
            // loop divides, so binding them before the switch still returns the finished shares.
            // It also gives both out parameters a value on every path, including the one where no
            // case matches.
            winShares = wins; lossShares = losses;

            // Only 1 through 9 have a case, and there is no default. Any other count, including 0
            // or a negative number, runs no samples, leaves sampleCount at 0 and ends with NaN in
            // every slot after the division.
            switch (opponents)
            {



                // Heads-up. A strictly higher hero rank is a full win in the hero's category.
                // Equal ranks split half a win and half a loss. A lower rank is a full loss
                // charged to the opponent's category.
                case 1:



                    // RandomCompletions yields the five-card boards to sample. It gets knownBoard, hand and
                    // samplingFactor, so the board count depends on that factor and not on a fixed
                    // loop bound here.
                    foreach (ulong board in RandomCompletions(knownBoard, hand, 5, samplingFactor))
                    {
                        // FindCards is given the cards already in play (board | hand) and a count
                        // of 2. Its result is then ORed with the board as a hole-card mask.
                        ulong opp1 = FindCards(random, 0, board | hand, 2);
                        // CalculatePoints ranks a seven-card set, and the comparisons below treat a higher
                        // value as a stronger hand. The hero and each opponent are ranked on the
                        // same board.
                        uint heroRank = CalculatePoints(hand | board, 7);
                        // The opponent is ranked on the same five board cards as the hero, so the
                        // comparison is between seven-card sets that differ only in hole cards.
                        uint rank1 = CalculatePoints(opp1 | board, 7);
                        if (heroRank > rank1) { wins[HandType(heroRank)]++; }
                        else
                        {
                            // With equal ranks, HandType(heroRank) and HandType(rank1) are the
                            // same slot, so a tie puts 0.5 into wins and 0.5 into losses of one
                            // category. For example, two equal straights add 0.5 to each array at
                            // the straight index.
                            if (heroRank == rank1) { wins[HandType(heroRank)] += 0.5; losses[HandType(rank1)] += 0.5; }
                            else
                                losses[HandType(rank1)]++;
                        } sampleCount++;
                    }
                    break;





                // Two opponents. The hero wins only by strictly beating both. A tie needs the hero
                // at least equal to both without beating both. Anything else means some opponent
                // outranks the hero.
                case 2:



                    foreach (ulong board in RandomCompletions(knownBoard, hand, 5, samplingFactor))
                    {
                        // opp2's exclusion mask includes opp1, so the draws must run in this
                        // order. Each later draw depends on the holdings already chosen.
                        ulong opp1 = FindCards(random, 0, board | hand, 2), opp2 = FindCards(random, 0, board | hand | opp1, 2);
                        uint heroRank = CalculatePoints(hand | board, 7);
                        uint rank1 = CalculatePoints(opp1 | board, 7);
                        uint rank2 = CalculatePoints(opp2 | board, 7);
                        if (heroRank > rank1 && heroRank > rank2) { wins[HandType(heroRank)]++; }
                        else
                        {
                            // This branch is reached when the hero shares the top rank with one or
                            // both opponents. Even a three-way tie adds only 0.5 and 0.5, with no
                            // division by the number of tied players. Both halves use
                            // HandType(heroRank), which equals the tied opponent's category
                            // because the ranks are equal.
                            if (heroRank >= rank1 && heroRank >= rank2) { wins[HandType(heroRank)] += 0.5; losses[HandType(heroRank)] += 0.5; }
                            else
                            {
                                // Reached only when an opponent is strictly above the hero. The
                                // loss goes to the stronger opponent's category. On rank1 == rank2
                                // the else branch charges rank2, which falls in the same slot.
                                // Example: rank1 = 40, rank2 = 70 gives losses[HandType(70)]++.
                                if (rank1 > rank2) { losses[HandType(rank1)]++; }
                                else { losses[HandType(rank2)]++; }
                            }
                        } sampleCount++;
                    }

                    break;






                // Three opponents follow the two-opponent scheme, but the loss branch becomes a
                // cascade that finds the best opponent.
                case 3:

                    foreach (ulong board in RandomCompletions(knownBoard, hand, 5, samplingFactor))
                    {
                        // Each exclusion mask accumulates every earlier holding. By the third draw
                        // it covers 5 board + 2 hero + 4 opponent cards = 11 cards.
                        ulong opp1 = FindCards(random, 0, board | hand, 2), opp2 = FindCards(random, 0, board | hand | opp1, 2), opp3 = FindCards(random, 0, board | hand | opp1 | opp2, 2);
                        uint heroRank = CalculatePoints(hand | board, 7);
                        uint rank1 = CalculatePoints(opp1 | board, 7);
                        uint rank2 = CalculatePoints(opp2 | board, 7);
                        uint rank3 = CalculatePoints(opp3 | board, 7);
                        // A win requires the hero to be strictly above each of the three ranks. A
                        // single equal opponent sends the sample to the tie test instead.
                        if (heroRank > rank1 && heroRank > rank2 && heroRank > rank3) { wins[HandType(heroRank)]++; }
                        else
                        {
                            // The hero is at least equal to all three opponents but not above all
                            // of them, so at least one opponent shares the top rank. The sample
                            // counts as half win, half loss in the hero's category.
                            if (heroRank >= rank1 && heroRank >= rank2 && heroRank >= rank3) { wins[HandType(heroRank)] += 0.5; losses[HandType(heroRank)] += 0.5; }
                            else
                            {
                                // The cascade charges the first opponent, in order 1, 2, 3, whose
                                // rank is at least both others. Example: rank1 = 4, rank2 = 9,
                                // rank3 = 9 fails here, passes at rank2, and adds one loss at
                                // HandType(9).
                                if (rank1 >= rank2 && rank1 >= rank3) { losses[HandType(rank1)]++; }
                                else
                                {
                                    if (rank2 >= rank1 && rank2 >= rank3) { losses[HandType(rank2)]++; }
                                    else
                                    {
                                        // Reaching this test means neither rank1 nor rank2 is the
                                        // maximum, so rank3 holds it. The test passes and a loss
                                        // is recorded.
                                        if (rank3 >= rank1 && rank3 >= rank2) { losses[HandType(rank3)]++; }
                                    }
                                }
                            }
                        } sampleCount++;
                    }

                    break;




                // Four opponents. The win, tie and loss rules match the three-opponent case,
                // extended to one more rank.
                case 4:

                    foreach (ulong board in RandomCompletions(knownBoard, hand, 5, samplingFactor))
                    {
                        // The fourth draw excludes 5 board + 2 hero + 6 opponent cards = 13 cards.
                        // Moving an opponent's draw earlier in this chain would leave a later mask
                        // without that holding.
                        ulong opp1 = FindCards(random, 0, board | hand, 2), opp2 = FindCards(random, 0, board | hand | opp1, 2), opp3 = FindCards(random, 0, board | hand | opp1 | opp2, 2), opp4 = FindCards(random, 0, board | hand | opp1 | opp2 | opp3, 2);
                        uint heroRank = CalculatePoints(hand | board, 7);
                        uint rank1 = CalculatePoints(opp1 | board, 7);
                        uint rank2 = CalculatePoints(opp2 | board, 7);
                        uint rank3 = CalculatePoints(opp3 | board, 7);
                        uint rank4 = CalculatePoints(opp4 | board, 7);
                        // A win needs a strict margin over all four opponents. The hero's category
                        // is recorded, not any opponent's.
                        if (heroRank > rank1 && heroRank > rank2 && heroRank > rank3 && heroRank > rank4) { wins[HandType(heroRank)]++; }
                        else
                        {
                            // A tie with any number of the four opponents at the top still adds
                            // exactly 0.5 to each array at the hero's category.
                            if (heroRank >= rank1 && heroRank >= rank2 && heroRank >= rank3 && heroRank >= rank4) { wins[HandType(heroRank)] += 0.5; losses[HandType(heroRank)] += 0.5; }
                            else
                            {
                                // The loss cascade checks opponents in order and stops at the
                                // first one whose rank is at least the other three. When the top
                                // rank is shared, the earlier opponent is charged, in the same
                                // category.
                                if (rank1 >= rank2 && rank1 >= rank3 && rank1 >= rank4) { losses[HandType(rank1)]++; }
                                else
                                {
                                    if (rank2 >= rank1 && rank2 >= rank3 && rank2 >= rank4) { losses[HandType(rank2)]++; }
                                    else
                                    {
                                        if (rank3 >= rank1 && rank3 >= rank2 && rank3 >= rank4) { losses[HandType(rank3)]++; }
                                        else
                                        {
                                            // When the first three tests fail, the maximum must be
                                            // rank4, so this test passes.
                                            if (rank4 >= rank1 && rank4 >= rank2 && rank4 >= rank3) { losses[HandType(rank4)]++; }
                                        }
                                    }
                                }
                            }
                        } sampleCount++;
                    }

                    break;




                // Five opponents. Same outcome rules, with one more rank in every comparison.
                case 5:

                    foreach (ulong board in RandomCompletions(knownBoard, hand, 5, samplingFactor))
                    {
                        // The fifth draw's mask holds 5 board + 2 hero + 8 opponent cards = 15
                        // cards.
                        ulong opp1 = FindCards(random, 0, board | hand, 2), opp2 = FindCards(random, 0, board | hand | opp1, 2), opp3 = FindCards(random, 0, board | hand | opp1 | opp2, 2), opp4 = FindCards(random, 0, board | hand | opp1 | opp2 | opp3, 2), opp5 = FindCards(random, 0, board | hand | opp1 | opp2 | opp3 | opp4, 2);
                        uint heroRank = CalculatePoints(hand | board, 7);
                        uint rank1 = CalculatePoints(opp1 | board, 7);
                        uint rank2 = CalculatePoints(opp2 | board, 7);
                        uint rank3 = CalculatePoints(opp3 | board, 7);
                        uint rank4 = CalculatePoints(opp4 | board, 7);
                        uint rank5 = CalculatePoints(opp5 | board, 7);
                        // Strictly above all five gives a full win in the hero's category.
                        if (heroRank > rank1 && heroRank > rank2 && heroRank > rank3 && heroRank > rank4 && heroRank > rank5) { wins[HandType(heroRank)]++; }
                        else
                        {
                            // The hero shares the top rank with at least one of the five, giving
                            // half win and half loss at the hero's category.
                            if (heroRank >= rank1 && heroRank >= rank2 && heroRank >= rank3 && heroRank >= rank4 && heroRank >= rank5) { wins[HandType(heroRank)] += 0.5; losses[HandType(heroRank)] += 0.5; }
                            else
                            {
                                // The loss goes to the first opponent in order 1 to 5 whose rank
                                // is at least each of the others.
                                if (rank1 >= rank2 && rank1 >= rank3 && rank1 >= rank4 && rank1 >= rank5) { losses[HandType(rank1)]++; }
                                else
                                {
                                    if (rank2 >= rank1 && rank2 >= rank3 && rank2 >= rank4 && rank2 >= rank5) { losses[HandType(rank2)]++; }
                                    else
                                    {
                                        if (rank3 >= rank1 && rank3 >= rank2 && rank3 >= rank4 && rank3 >= rank5) { losses[HandType(rank3)]++; }
                                        else
                                        {
                                            if (rank4 >= rank1 && rank4 >= rank2 && rank4 >= rank3 && rank4 >= rank5) { losses[HandType(rank4)]++; }
                                            else
                                            {
                                                // Earlier tests have ruled out opponents 1 to 4 as
                                                // holding the maximum, so rank5 holds it and this
                                                // test passes.
                                                if (rank5 >= rank1 && rank5 >= rank2 && rank5 >= rank3 && rank5 >= rank4) { losses[HandType(rank5)]++; }
                                            }
                                        }
                                    }
                                }
                            }
                        } sampleCount++;
                    }

                    break;


                // Six opponents. Same outcome rules as the smaller tables.
                case 6:

                    foreach (ulong board in RandomCompletions(knownBoard, hand, 5, samplingFactor))
                    {
                        // The sixth draw's mask holds 5 board + 2 hero + 10 opponent cards = 17
                        // cards.
                        ulong opp1 = FindCards(random, 0, board | hand, 2), opp2 = FindCards(random, 0, board | hand | opp1, 2), opp3 = FindCards(random, 0, board | hand | opp1 | opp2, 2), opp4 = FindCards(random, 0, board | hand | opp1 | opp2 | opp3, 2), opp5 = FindCards(random, 0, board | hand | opp1 | opp2 | opp3 | opp4, 2), opp6 = FindCards(random, 0, board | hand | opp1 | opp2 | opp3 | opp4 | opp5, 2);
                        uint heroRank = CalculatePoints(hand | board, 7);
                        uint rank1 = CalculatePoints(opp1 | board, 7);
                        uint rank2 = CalculatePoints(opp2 | board, 7);
                        uint rank3 = CalculatePoints(opp3 | board, 7);
                        uint rank4 = CalculatePoints(opp4 | board, 7);
                        uint rank5 = CalculatePoints(opp5 | board, 7);
                        uint rank6 = CalculatePoints(opp6 | board, 7);
                        // A full win needs the hero strictly above all six ranks.
                        if (heroRank > rank1 && heroRank > rank2 && heroRank > rank3 && heroRank > rank4 && heroRank > rank5 && heroRank > rank6) { wins[HandType(heroRank)]++; }
                        else
                        {
                            // The tie branch uses one half win and one half loss, however many of
                            // the six share the top rank.
                            if (heroRank >= rank1 && heroRank >= rank2 && heroRank >= rank3 && heroRank >= rank4 && heroRank >= rank5 && heroRank >= rank6) { wins[HandType(heroRank)] += 0.5; losses[HandType(heroRank)] += 0.5; }
                            else
                            {
                                // The loss cascade starts with opponent 1 and moves to later
                                // opponents only when the earlier ones are below some other rank.
                                if (rank1 >= rank2 && rank1 >= rank3 && rank1 >= rank4 && rank1 >= rank5 && rank1 >= rank6) { losses[HandType(rank1)]++; }
                                else
                                {
                                    if (rank2 > rank1 && rank2 > rank3 && rank2 > rank4 && rank2 > rank5 && rank2 > rank6) { losses[HandType(rank2)]++; }
                                    else
                                    {
                                        if (rank3 >= rank1 && rank3 >= rank2 && rank3 >= rank4 && rank3 >= rank5 && rank3 >= rank6) { losses[HandType(rank3)]++; }
                                        else
                                        {
                                            if (rank4 >= rank1 && rank4 >= rank2 && rank4 >= rank3 && rank4 >= rank5 && rank4 >= rank6) { losses[HandType(rank4)]++; }
                                            else
                                            {
                                                if (rank5 >= rank1 && rank5 >= rank2 && rank5 >= rank3 && rank5 >= rank4 && rank5 >= rank6) { losses[HandType(rank5)]++; }
                                                else
                                                {
                                                    // When no earlier test matched, the remaining
                                                    // maximum sits at rank6, so this last test passes
                                                    // and records the loss.
                                                    if (rank6 >= rank1 && rank6 >= rank2 && rank6 >= rank3 && rank6 >= rank4 && rank6 >= rank5) { losses[HandType(rank6)]++; }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        } sampleCount++;
                    }

                    break;



                // Seven opponents. Same outcome rules, with seven ranks compared.
                case 7:

                    foreach (ulong board in RandomCompletions(knownBoard, hand, 5, samplingFactor))
                    {
                        // The seventh draw's mask holds 5 board + 2 hero + 12 opponent cards = 19
                        // cards.
                        ulong opp1 = FindCards(random, 0, board | hand, 2), opp2 = FindCards(random, 0, board | hand | opp1, 2), opp3 = FindCards(random, 0, board | hand | opp1 | opp2, 2), opp4 = FindCards(random, 0, board | hand | opp1 | opp2 | opp3, 2), opp5 = FindCards(random, 0, board | hand | opp1 | opp2 | opp3 | opp4, 2), opp6 = FindCards(random, 0, board | hand | opp1 | opp2 | opp3 | opp4 | opp5, 2), opp7 = FindCards(random, 0, board | hand | opp1 | opp2 | opp3 | opp4 | opp5 | opp6, 2);
                        uint heroRank = CalculatePoints(hand | board, 7);
                        uint rank1 = CalculatePoints(opp1 | board, 7);
                        uint rank2 = CalculatePoints(opp2 | board, 7);
                        uint rank3 = CalculatePoints(opp3 | board, 7);
                        uint rank4 = CalculatePoints(opp4 | board, 7);
                        uint rank5 = CalculatePoints(opp5 | board, 7);
                        uint rank6 = CalculatePoints(opp6 | board, 7);
                        uint rank7 = CalculatePoints(opp7 | board, 7);
                        // A win requires a strict margin over all seven opponents.
                        if (heroRank > rank1 && heroRank > rank2 && heroRank > rank3 && heroRank > rank4 && heroRank > rank5 && heroRank > rank6 && heroRank > rank7) { wins[HandType(heroRank)]++; }
                        else
                        {
                            // A tie for the top against any of the seven adds 0.5 to each array at
                            // the hero's category.
                            if (heroRank >= rank1 && heroRank >= rank2 && heroRank >= rank3 && heroRank >= rank4 && heroRank >= rank5 && heroRank >= rank6 && heroRank >= rank7) { wins[HandType(heroRank)] += 0.5; losses[HandType(heroRank)] += 0.5; }
                            else
                            {
                                // The loss is charged to the first opponent, in order, whose rank
                                // is at least every other opponent rank.
                                if (rank1 >= rank2 && rank1 >= rank3 && rank1 >= rank4 && rank1 >= rank5 && rank1 >= rank6 && rank1 >= rank7) { losses[HandType(rank1)]++; }
                                else
                                {
                                    if (rank2 >= rank1 && rank2 >= rank3 && rank2 >= rank4 && rank2 >= rank5 && rank2 >= rank6 && rank2 >= rank7) { losses[HandType(rank2)]++; }
                                    else
                                    {
                                        if (rank3 >= rank1 && rank3 >= rank2 && rank3 >= rank4 && rank3 >= rank5 && rank3 >= rank6 && rank3 >= rank7) { losses[HandType(rank3)]++; }
                                        else
                                        {
                                            if (rank4 >= rank1 && rank4 >= rank2 && rank4 >= rank3 && rank4 >= rank5 && rank4 >= rank6 && rank4 >= rank7) { losses[HandType(rank4)]++; }
                                            else
                                            {
                                                if (rank5 >= rank1 && rank5 >= rank2 && rank5 >= rank3 && rank5 >= rank4 && rank5 >= rank6 && rank5 >= rank7) { losses[HandType(rank5)]++; }
                                                else
                                                {
                                                    if (rank6 >= rank1 && rank6 >= rank2 && rank6 >= rank3 && rank6 >= rank4 && rank6 >= rank5 && rank6 >= rank7) { losses[HandType(rank6)]++; }
                                                    else
                                                    {
                                                        // This last test is reached only when opponents 1 to
                                                        // 6 each fell below some other rank, so rank7 is the
                                                        // maximum and passes.
                                                        if (rank7 >= rank1 && rank7 >= rank2 && rank7 >= rank3 && rank7 >= rank4 && rank7 >= rank5 && rank7 >= rank6) { losses[HandType(rank7)]++; }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        } sampleCount++;
                    }

                    break;




                // Eight opponents. Same outcome rules, with eight ranks compared.
                case 8:

                    foreach (ulong board in RandomCompletions(knownBoard, hand, 5, samplingFactor))
                    {
                        // The eighth draw's mask holds 5 board + 2 hero + 14 opponent cards = 21
                        // cards.
                        ulong opp1 = FindCards(random, 0, board | hand, 2), opp2 = FindCards(random, 0, board | hand | opp1, 2), opp3 = FindCards(random, 0, board | hand | opp1 | opp2, 2), opp4 = FindCards(random, 0, board | hand | opp1 | opp2 | opp3, 2), opp5 = FindCards(random, 0, board | hand | opp1 | opp2 | opp3 | opp4, 2), opp6 = FindCards(random, 0, board | hand | opp1 | opp2 | opp3 | opp4 | opp5, 2), opp7 = FindCards(random, 0, board | hand | opp1 | opp2 | opp3 | opp4 | opp5 | opp6, 2), opp8 = FindCards(random, 0, board | hand | opp1 | opp2 | opp3 | opp4 | opp5 | opp6 | opp7, 2);
                        uint heroRank = CalculatePoints(hand | board, 7);
                        uint rank1 = CalculatePoints(opp1 | board, 7);
                        uint rank2 = CalculatePoints(opp2 | board, 7);
                        uint rank3 = CalculatePoints(opp3 | board, 7);
                        uint rank4 = CalculatePoints(opp4 | board, 7);
                        uint rank5 = CalculatePoints(opp5 | board, 7);
                        uint rank6 = CalculatePoints(opp6 | board, 7);
                        uint rank7 = CalculatePoints(opp7 | board, 7);
                        uint rank8 = CalculatePoints(opp8 | board, 7);
                        // A win requires the hero strictly above all eight ranks.
                        if (heroRank > rank1 && heroRank > rank2 && heroRank > rank3 && heroRank > rank4 && heroRank > rank5 && heroRank > rank6 && heroRank > rank7 && heroRank > rank8) { wins[HandType(heroRank)]++; }
                        else
                        {
                            // Any tie for the top among the eight is scored as half win, half loss
                            // at the hero's category.
                            if (heroRank >= rank1 && heroRank >= rank2 && heroRank >= rank3 && heroRank >= rank4 && heroRank >= rank5 && heroRank >= rank6 && heroRank >= rank7 && heroRank >= rank8) { wins[HandType(heroRank)] += 0.5; losses[HandType(heroRank)] += 0.5; }
                            else
                            {
                                // The loss cascade charges the earliest opponent whose rank is at
                                // least all seven others.
                                if (rank1 >= rank2 && rank1 >= rank3 && rank1 >= rank4 && rank1 >= rank5 && rank1 >= rank6 && rank1 >= rank7 && rank1 >= rank8) { losses[HandType(rank1)]++; }
                                else
                                {
                                    if (rank2 >= rank1 && rank2 >= rank3 && rank2 >= rank4 && rank2 >= rank5 && rank2 >= rank6 && rank2 >= rank7 && rank2 >= rank8) { losses[HandType(rank2)]++; }
                                    else
                                    {
                                        if (rank3 >= rank1 && rank3 >= rank2 && rank3 >= rank4 && rank3 >= rank5 && rank3 >= rank6 && rank3 >= rank7 && rank3 >= rank8) { losses[HandType(rank3)]++; }
                                        else
                                        {
                                            if (rank4 >= rank1 && rank4 >= rank2 && rank4 >= rank3 && rank4 >= rank5 && rank4 >= rank6 && rank4 >= rank7 && rank4 >= rank8) { losses[HandType(rank4)]++; }
                                            else
                                            {
                                                if (rank5 >= rank1 && rank5 >= rank2 && rank5 >= rank3 && rank5 >= rank4 && rank5 >= rank6 && rank5 >= rank7 && rank5 >= rank8) { losses[HandType(rank5)]++; }
                                                else
                                                {
                                                    if (rank6 >= rank1 && rank6 >= rank2 && rank6 >= rank3 && rank6 >= rank4 && rank6 >= rank5 && rank6 >= rank7 && rank6 >= rank8) { losses[HandType(rank6)]++; }
                                                    else
                                                    {
                                                        if (rank7 >= rank1 && rank7 >= rank2 && rank7 >= rank3 && rank7 >= rank4 && rank7 >= rank5 && rank7 >= rank6 && rank7 >= rank8) { losses[HandType(rank7)]++; }
                                                        else
                                                        {
                                                            // Reached only after opponents 1 to 7 were each
                                                            // below some other rank, so rank8 holds the maximum.
                                                            if (rank8 >= rank1 && rank8 >= rank2 && rank8 >= rank3 && rank8 >= rank4 && rank8 >= rank5 && rank8 >= rank6 && rank8 >= rank7) { losses[HandType(rank8)]++; }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        } sampleCount++;
                    }

                    break;




                // Nine opponents, the largest count with a case. The draws and rankings are spread
                // over several lines but follow the same chain.
                case 9:

                    foreach (ulong board in RandomCompletions(knownBoard, hand, 5, samplingFactor))
                    {
                        // Masks grow with each holding. The ninth draw excludes 5 board + 2 hero +
                        // 16 opponent cards = 23 cards, and after it 25 cards are in play.
                        ulong opp1 = FindCards(random, 0, board | hand, 2), opp2 = FindCards(random, 0, board | hand | opp1, 2), opp3 = FindCards(random, 0, board | hand | opp1 | opp2, 2),
                        opp4 = FindCards(random, 0, board | hand | opp1 | opp2 | opp3, 2), opp5 = FindCards(random, 0, board | hand | opp1 | opp2 | opp3 | opp4, 2), opp6 = FindCards(random, 0, board | hand | opp1 | opp2 | opp3 | opp4 | opp5, 2),
                        opp7 = FindCards(random, 0, board | hand | opp1 | opp2 | opp3 | opp4 | opp5 | opp6, 2), opp8 = FindCards(random, 0, board | hand | opp1 | opp2 | opp3 | opp4 | opp5 | opp6 | opp7, 2), opp9 = FindCards(random, 0, board | hand | opp1 | opp2 | opp3 | opp4 | opp5 | opp6 | opp7 | opp8, 2);
                        // Ten seven-card rankings per board: the hero's and nine opponents', all
                        // on the same board.
                        uint heroRank = CalculatePoints(hand | board, 7); uint rank1 = CalculatePoints(opp1 | board, 7);
                        uint rank2 = CalculatePoints(opp2 | board, 7); uint rank3 = CalculatePoints(opp3 | board, 7);
                        uint rank4 = CalculatePoints(opp4 | board, 7); uint rank5 = CalculatePoints(opp5 | board, 7); uint rank6 = CalculatePoints(opp6 | board, 7); uint rank7 = CalculatePoints(opp7 | board, 7);
                        uint rank8 = CalculatePoints(opp8 | board, 7); uint rank9 = CalculatePoints(opp9 | board, 7);
                        // A win requires a strict margin over all nine opponent ranks.
                        if (heroRank > rank1 && heroRank > rank2 && heroRank > rank3 && heroRank > rank4 && heroRank > rank5 && heroRank > rank6 && heroRank > rank7 && heroRank > rank8 && heroRank > rank9) { wins[HandType(heroRank)]++; }
                        else
                        {
                            // The hero shares the top rank with at least one of the nine, adding
                            // 0.5 to each array at the hero's category.
                            if (heroRank >= rank1 && heroRank >= rank2 && heroRank >= rank3 && heroRank >= rank4 && heroRank >= rank5 && heroRank >= rank6 && heroRank >= rank7 && heroRank >= rank8 && heroRank >= rank9)
                            { wins[HandType(heroRank)] += 0.5; losses[HandType(heroRank)] += 0.5; }
                            else
                            {
                                // The cascade charges the earliest opponent whose rank is at least
                                // all eight others.
                                if (rank1 >= rank2 && rank1 >= rank3 && rank1 >= rank4 && rank1 >= rank5 && rank1 >= rank6 && rank1 >= rank7 && rank1 >= rank8 && rank1 >= rank9) { losses[HandType(rank1)]++; }
                                else
                                {
                                    if (rank2 >= rank1 && rank2 >= rank3 && rank2 >= rank4 && rank2 >= rank5 && rank2 >= rank6 && rank2 >= rank7 && rank2 >= rank8 && rank2 >= rank9)
                                    { losses[HandType(rank2)]++; }
                                    else
                                    {
                                        if (rank3 >= rank1 && rank3 >= rank2 && rank3 >= rank4 && rank3 >= rank5 && rank3 >= rank6 && rank3 >= rank7 && rank3 >= rank8 && rank3 >= rank9) { losses[HandType(rank3)]++; }
                                        else
                                        {
                                            if (rank4 >= rank1 && rank4 >= rank2 && rank4 >= rank3 && rank4 >= rank5 && rank4 >= rank6 && rank4 >= rank7 && rank4 >= rank8 && rank4 >= rank9)
                                            { losses[HandType(rank4)]++; }
                                            else
                                            {
                                                if (rank5 >= rank1 && rank5 >= rank2 && rank5 >= rank3 && rank5 >= rank4 && rank5 >= rank6 && rank5 >= rank7 && rank5 >= rank8 && rank5 >= rank9) { losses[HandType(rank5)]++; }
                                                else
                                                {
                                                    if (rank6 >= rank1 && rank6 >= rank2 && rank6 >= rank3 && rank6 >= rank4 && rank6 >= rank5 && rank6 >= rank7 && rank6 >= rank8 && rank6 >= rank9)
                                                    { losses[HandType(rank6)]++; }
                                                    else
                                                    {
                                                        if (rank7 >= rank1 && rank7 >= rank2 && rank7 >= rank3 && rank7 >= rank4 && rank7 >= rank5 && rank7 >= rank6 && rank7 >= rank8 && rank7 >= rank9)
                                                        { losses[HandType(rank7)]++; }
                                                        else
                                                        {
                                                            if (rank8 >= rank1 && rank8 >= rank2 && rank8 >= rank3 && rank8 >= rank4 && rank8 >= rank5 && rank8 >= rank6 && rank8 >= rank7 && rank8 >= rank9)
                                                            { losses[HandType(rank8)]++; }
                                                            else
                                                            {
                                                                // Opponents 1 to 8 have each been found below some
                                                                // other rank, so rank9 is the maximum and this test
                                                                // passes.
                                                                if (rank9 >= rank1 && rank9 >= rank2 && rank9 >= rank3 && rank9 >= rank4 && rank9 >= rank5 && rank9 >= rank6 && rank9 >= rank7 && rank9 >= rank8) { losses[HandType(rank9)]++; }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        } sampleCount++;
                    }

                    // After the switch, wins and losses hold raw counts, with halves from ties,
                    // that are divided by sampleCount below.
                    break;


            }




            // This turns the counts into shares of all samples. For example, 1000 samples with 110
            // flush wins (ties counted as halves) leave wins[flush] = 0.11. If RandomCompletions yields no
            // boards, sampleCount stays 0 and every entry becomes NaN.
            for (int j = 0; j < wins.Length; j++) { wins[j] /= sampleCount; losses[j] /= sampleCount; }




        }




    }








}

/*
 * Estimates how often a player's hand comes out ahead, using two methods. RunTimedTrials deals
 * random trials against a chosen number of random opponents until a time budget runs out. It
 * scores each seven-card hand with CalculatePoints, credits the winner's HandType slot in one of
 * two nine-slot arrays, and finally divides by the trial count. ComputeRankProbabilities instead
 * walks every card combination that GetPermutation yields and fills a 3x3 contingency table from
 * two nested score comparisons. It then turns the table's cells and per-row counts into two
 * ratios. Throughout, a greater CalculatePoints value counts as the stronger hand, and each call
 * keeps its state in local arrays and counters only.
 */
using System;
using System.Runtime.InteropServices;

public sealed partial class RankProbabilityEstimator : IComparable
{
		#region import
		/// <summary>
		/// High-resolution counter from the Windows kernel. Declared only: it exists on Windows
		/// alone, so the timing helper reads Stopwatch instead.
		/// </summary>
		[DllImport("Kernel32.dll")]
		private static extern bool QueryPerformanceCounter(out long lpPerformanceCount);
		#endregion import

		/// <summary>
		/// Runs Monte Carlo trials for at least `seconds` of wall time and returns two nine-slot
		/// arrays: handprob1 holds the share of trials player 1 won, keyed by player 1's HandType,
		/// and handprob2 holds the share lost, keyed by the HandType of the best opposing hand.
		/// `players` is the number of random opponents, from 1 to 9; case n deals n + 1 hands. Ties
		/// with the top score put half a trial into each array.
		/// </summary>
		public static void RunTimedTrials(string pocket1, string pocket2, out double[] handprob1, out double[] handprob2, int players, double seconds)
		{
			// Counts completed trials and is the single denominator for both output arrays, so it
			// must be incremented once per trial in every case.
			long ctr = 0;
			// The cast throws InvalidCastException at run time if ParseCards returns anything
			// other than a ulong array.
			ulong[] pockethand1 = (ulong[])CharacterProperties.ParseCards(pocket1);
			// pocket2 becomes a single bit mask, which the board draw and player 1's draw receive
			// below.
			ulong pockethand2 = ConvertCard(pocket2);
			// Seeded without an explicit value, so two calls with identical arguments give
			// different tallies; no seed can be passed in.
			Random r = new Random();
			// Every loop condition measures elapsed time from this baseline, which is taken before
			// the arrays are allocated.
			double start = StopWatchGetSeconds();
			// Fresh zeroed arrays on each call, so tallies never carry over between calls; the out
			// parameters are assigned even when no trial runs.
			handprob1 = new double[9];
			handprob2 = new double[9];
			// Any players value outside 1..9 matches no case, so no trials run and ctr stays 0.
			switch (players)
			{
				// One random opponent, so two hands plus five board cards are dealt per trial.
				case 1:
					// The time test runs before each trial, so a trial that begins just before the
					// deadline still completes; a seconds value of 0 or less runs none.
					while (StopWatchGetSeconds() - start < seconds)
					{
						// Player 1's two cards come from a draw that receives both pocket masks.
						ulong player1Cards = FindCards(r, pockethand1, pockethand2, 2);
						// The board draw passes pockethand2 where opponent draws pass 0, and
						// player 1's cards where they pass every card already dealt.
						ulong tablecards = FindCards(r, pockethand2, player1Cards, 5);
						// An opponent draw passes 0 and the union of the board and player 1's
						// cards, so it is made against everything already out in this trial.
						ulong randomizePlayer2Cards = FindCards(r, 0, tablecards | player1Cards, 2);
						// Each hand is scored as its two cards plus the shared five-card board,
						// with a count of 7.
						uint player1BestHandPoints = CalculatePoints(player1Cards | tablecards, 7);
						uint player2BestHandPoints = CalculatePoints(randomizePlayer2Cards | tablecards, 7);
						// Player 1 wins only with a strictly greater score; equal scores go to the
						// tie branch.
						if (player1BestHandPoints > player2BestHandPoints)
						{
							handprob1[HandType(player1BestHandPoints)]++;
						}
						else if (player1BestHandPoints == player2BestHandPoints)
						{
							// A tie splits the trial, half to each array; here each half is keyed
							// by that player's own score, and equal scores are passed to HandType.
							handprob1[HandType(player1BestHandPoints)] += .5;
							handprob2[HandType(player2BestHandPoints)] += .5;
						}
						else
						{
							// A loss credits the opponent's category in handprob2, so handprob2
							// records what beat player 1, not what player 1 held.
							handprob2[HandType(player2BestHandPoints)]++;
						}
						// After any of the three branches, exactly one trial's worth (1, or 0.5 +
						// 0.5) has been added across the two arrays.
						ctr++;
					}
					break;
				// Two opponents: the mask of cards already dealt grows by each new hand before the
				// next draw.
				case 2:
					while (StopWatchGetSeconds() - start < seconds)
					{
						ulong player1Cards = FindCards(r, pockethand1, pockethand2, 2);
						ulong tablecards = FindCards(r, pockethand2, player1Cards, 5);
						ulong randomizePlayer2Cards = FindCards(r, 0, tablecards | player1Cards, 2);
						// The third hand's draw also passes player 2's cards, so later draws see
						// every hand dealt before them.
						ulong randomizePlayer3Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards, 2);
						uint player1BestHandPoints = CalculatePoints(player1Cards | tablecards, 7);
						uint player2BestHandPoints = CalculatePoints(randomizePlayer2Cards | tablecards, 7);
						uint player3BestHandPoints = CalculatePoints(randomizePlayer3Cards | tablecards, 7);
						// Player 1 must be strictly above every opponent to take the whole trial.
						if (player1BestHandPoints > player2BestHandPoints && player1BestHandPoints > player3BestHandPoints)
						{
							handprob1[HandType(player1BestHandPoints)]++;
						}
						else if (player1BestHandPoints >= player2BestHandPoints && player1BestHandPoints >= player3BestHandPoints)
						{
							// Both halves are keyed by player 1's category, however many opponents
							// share the top score.
							handprob1[HandType(player1BestHandPoints)] += .5;
							handprob2[HandType(player1BestHandPoints)] += .5;
						}
						else
						{
							// Player 1 lost, so the credit goes to the stronger opponent; when
							// players 2 and 3 score the same, player 3's category is used.
							if (player2BestHandPoints > player3BestHandPoints)
							{
								handprob2[HandType(player2BestHandPoints)]++;
							}
							else
							{
								handprob2[HandType(player3BestHandPoints)]++;
							}
						}
						ctr++;
					}
					break;
				// From three opponents on, the loss branch walks the opponents in order and
				// credits the first whose score is at least every other opponent's.
				case 3:
					while (StopWatchGetSeconds() - start < seconds)
					{
						ulong player1Cards = FindCards(r, pockethand1, pockethand2, 2);
						ulong tablecards = FindCards(r, pockethand2, player1Cards, 5);
						ulong randomizePlayer2Cards = FindCards(r, 0, tablecards | player1Cards, 2);
						ulong randomizePlayer3Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards, 2);
						ulong randomizePlayer4Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards | randomizePlayer3Cards, 2);
						uint player1BestHandPoints = CalculatePoints(player1Cards | tablecards, 7);
						uint player2BestHandPoints = CalculatePoints(randomizePlayer2Cards | tablecards, 7);
						uint player3BestHandPoints = CalculatePoints(randomizePlayer3Cards | tablecards, 7);
						uint player4BestHandPoints = CalculatePoints(randomizePlayer4Cards | tablecards, 7);
						// The same strict-then-inclusive test as with fewer opponents, now over
						// three comparisons.
						if (player1BestHandPoints > player2BestHandPoints && player1BestHandPoints > player3BestHandPoints && player1BestHandPoints > player4BestHandPoints)
						{
							handprob1[HandType(player1BestHandPoints)]++;
						}
						else if (player1BestHandPoints >= player2BestHandPoints && player1BestHandPoints >= player3BestHandPoints && player1BestHandPoints >= player4BestHandPoints)
						{
							handprob1[HandType(player1BestHandPoints)] += .5;
							handprob2[HandType(player1BestHandPoints)] += .5;
						}
						else
						{
							// Example with scores 5, 9, 9 for players 2 to 4: player 2 fails,
							// player 3 is at least both others and takes the credit, and player 4
							// is never checked.
							if (player2BestHandPoints >= player3BestHandPoints && player2BestHandPoints >= player4BestHandPoints)
							{
								handprob2[HandType(player2BestHandPoints)]++;
							}
							else if (player3BestHandPoints >= player2BestHandPoints && player3BestHandPoints >= player4BestHandPoints)
							{
								handprob2[HandType(player3BestHandPoints)]++;
							}
							else if (player4BestHandPoints >= player2BestHandPoints && player4BestHandPoints >= player3BestHandPoints)
							{
								handprob2[HandType(player4BestHandPoints)]++;
							}
						}
						// One trial always counts here, whichever branch credited it.
						ctr++;
					}
					break;
				// Four opponents: five hands and five board cards, 15 cards per trial.
				case 4:
					while (StopWatchGetSeconds() - start < seconds)
					{
						ulong player1Cards = FindCards(r, pockethand1, pockethand2, 2);
						ulong tablecards = FindCards(r, pockethand2, player1Cards, 5);
						ulong randomizePlayer2Cards = FindCards(r, 0, tablecards | player1Cards, 2);
						ulong randomizePlayer3Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards, 2);
						ulong randomizePlayer4Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards | randomizePlayer3Cards, 2);
						// The last opponent's draw passes the union of all four earlier hands and
						// the board.
						ulong randomizePlayer5Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards | randomizePlayer3Cards | randomizePlayer4Cards, 2);
						uint player1BestHandPoints = CalculatePoints(player1Cards | tablecards, 7);
						uint player2BestHandPoints = CalculatePoints(randomizePlayer2Cards | tablecards, 7);
						uint player3BestHandPoints = CalculatePoints(randomizePlayer3Cards | tablecards, 7);
						uint player4BestHandPoints = CalculatePoints(randomizePlayer4Cards | tablecards, 7);
						uint player5BestHandPoints = CalculatePoints(randomizePlayer5Cards | tablecards, 7);
						// Each additional opponent adds one more term to each of the win and tie
						// conditions.
						if (player1BestHandPoints > player2BestHandPoints && player1BestHandPoints > player3BestHandPoints && player1BestHandPoints > player4BestHandPoints && player1BestHandPoints > player5BestHandPoints)
						{
							handprob1[HandType(player1BestHandPoints)]++;
						}
						else if (player1BestHandPoints >= player2BestHandPoints && player1BestHandPoints >= player3BestHandPoints && player1BestHandPoints >= player4BestHandPoints && player1BestHandPoints >= player5BestHandPoints)
						{
							handprob1[HandType(player1BestHandPoints)] += .5;
							handprob2[HandType(player1BestHandPoints)] += .5;
						}
						else
						{
							// The first opponent whose score equals the highest opposing score
							// takes the loss credit.
							if (player2BestHandPoints >= player3BestHandPoints && player2BestHandPoints >= player4BestHandPoints && player2BestHandPoints >= player5BestHandPoints)
							{
								handprob2[HandType(player2BestHandPoints)]++;
							}
							else if (player3BestHandPoints >= player2BestHandPoints && player3BestHandPoints >= player4BestHandPoints && player3BestHandPoints >= player5BestHandPoints)
							{
								handprob2[HandType(player3BestHandPoints)]++;
							}
							else if (player4BestHandPoints >= player2BestHandPoints && player4BestHandPoints >= player3BestHandPoints && player4BestHandPoints >= player5BestHandPoints)
							{
								handprob2[HandType(player4BestHandPoints)]++;
							}
							else if (player5BestHandPoints >= player2BestHandPoints && player5BestHandPoints >= player3BestHandPoints && player5BestHandPoints >= player4BestHandPoints)
							{
								handprob2[HandType(player5BestHandPoints)]++;
							}
						}
						ctr++;
					}
					break;
				// Five opponents: six hands plus the board, 17 cards per trial.
				case 5:
					while (StopWatchGetSeconds() - start < seconds)
					{
						ulong player1Cards = FindCards(r, pockethand1, pockethand2, 2);
						ulong tablecards = FindCards(r, pockethand2, player1Cards, 5);
						ulong randomizePlayer2Cards = FindCards(r, 0, tablecards | player1Cards, 2);
						ulong randomizePlayer3Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards, 2);
						ulong randomizePlayer4Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards | randomizePlayer3Cards, 2);
						ulong randomizePlayer5Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards | randomizePlayer3Cards | randomizePlayer4Cards, 2);
						// The dealt mask now joins seven earlier masks: the board, player 1 and
						// four opponents.
						ulong randomizePlayer6Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards | randomizePlayer3Cards | randomizePlayer4Cards | randomizePlayer5Cards, 2);
						uint player1BestHandPoints = CalculatePoints(player1Cards | tablecards, 7);
						uint player2BestHandPoints = CalculatePoints(randomizePlayer2Cards | tablecards, 7);
						uint player3BestHandPoints = CalculatePoints(randomizePlayer3Cards | tablecards, 7);
						uint player4BestHandPoints = CalculatePoints(randomizePlayer4Cards | tablecards, 7);
						uint player5BestHandPoints = CalculatePoints(randomizePlayer5Cards | tablecards, 7);
						uint player6BestHandPoints = CalculatePoints(randomizePlayer6Cards | tablecards, 7);
						// The strict test fails whenever any single opponent matches or beats
						// player 1.
						if (player1BestHandPoints > player2BestHandPoints && player1BestHandPoints > player3BestHandPoints && player1BestHandPoints > player4BestHandPoints && player1BestHandPoints > player5BestHandPoints && player1BestHandPoints > player6BestHandPoints)
						{
							handprob1[HandType(player1BestHandPoints)]++;
						}
						else if (player1BestHandPoints >= player2BestHandPoints && player1BestHandPoints >= player3BestHandPoints && player1BestHandPoints >= player4BestHandPoints && player1BestHandPoints >= player5BestHandPoints && player1BestHandPoints >= player6BestHandPoints)
						{
							handprob1[HandType(player1BestHandPoints)] += .5;
							handprob2[HandType(player1BestHandPoints)] += .5;
						}
						else
						{
							// The loss credit again goes to the first opponent, in order from
							// player 2, whose score is the highest among the opponents.
							if (player2BestHandPoints >= player3BestHandPoints && player2BestHandPoints >= player4BestHandPoints && player2BestHandPoints >= player5BestHandPoints && player2BestHandPoints >= player6BestHandPoints)
							{
								handprob2[HandType(player2BestHandPoints)]++;
							}
							else if (player3BestHandPoints >= player2BestHandPoints && player3BestHandPoints >= player4BestHandPoints && player3BestHandPoints >= player5BestHandPoints && player3BestHandPoints >= player6BestHandPoints)
							{
								handprob2[HandType(player3BestHandPoints)]++;
							}
							else if (player4BestHandPoints >= player2BestHandPoints && player4BestHandPoints >= player3BestHandPoints && player4BestHandPoints >= player5BestHandPoints && player4BestHandPoints >= player6BestHandPoints)
							{
								handprob2[HandType(player4BestHandPoints)]++;
							}
							else if (player5BestHandPoints >= player2BestHandPoints && player5BestHandPoints >= player3BestHandPoints && player5BestHandPoints >= player4BestHandPoints && player5BestHandPoints >= player6BestHandPoints)
							{
								handprob2[HandType(player5BestHandPoints)]++;
							}
							else if (player6BestHandPoints >= player2BestHandPoints && player6BestHandPoints >= player3BestHandPoints && player6BestHandPoints >= player4BestHandPoints && player6BestHandPoints >= player5BestHandPoints)
							{
								handprob2[HandType(player6BestHandPoints)]++;
							}
						}
						ctr++;
					}
					break;
				// Six opponents: seven hands plus the board, 19 cards per trial.
				case 6:
					while (StopWatchGetSeconds() - start < seconds)
					{
						ulong player1Cards = FindCards(r, pockethand1, pockethand2, 2);
						ulong tablecards = FindCards(r, pockethand2, player1Cards, 5);
						ulong randomizePlayer2Cards = FindCards(r, 0, tablecards | player1Cards, 2);
						ulong randomizePlayer3Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards, 2);
						ulong randomizePlayer4Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards | randomizePlayer3Cards, 2);
						ulong randomizePlayer5Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards | randomizePlayer3Cards | randomizePlayer4Cards, 2);
						ulong randomizePlayer6Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards | randomizePlayer3Cards | randomizePlayer4Cards | randomizePlayer5Cards, 2);
						// Player 7's draw passes every hand dealt before it in this trial.
						ulong randomizePlayer7Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards | randomizePlayer3Cards | randomizePlayer4Cards | randomizePlayer5Cards | randomizePlayer6Cards, 2);
						uint player1BestHandPoints = CalculatePoints(player1Cards | tablecards, 7);
						uint player2BestHandPoints = CalculatePoints(randomizePlayer2Cards | tablecards, 7);
						uint player3BestHandPoints = CalculatePoints(randomizePlayer3Cards | tablecards, 7);
						uint player4BestHandPoints = CalculatePoints(randomizePlayer4Cards | tablecards, 7);
						uint player5BestHandPoints = CalculatePoints(randomizePlayer5Cards | tablecards, 7);
						uint player6BestHandPoints = CalculatePoints(randomizePlayer6Cards | tablecards, 7);
						uint player7BestHandPoints = CalculatePoints(randomizePlayer7Cards | tablecards, 7);
						// Player 1 must beat all six opponents outright to count a full win.
						if (player1BestHandPoints > player2BestHandPoints && player1BestHandPoints > player3BestHandPoints && player1BestHandPoints > player4BestHandPoints && player1BestHandPoints > player5BestHandPoints && player1BestHandPoints > player6BestHandPoints && player1BestHandPoints > player7BestHandPoints)
						{
							handprob1[HandType(player1BestHandPoints)]++;
						}
						else if (player1BestHandPoints >= player2BestHandPoints && player1BestHandPoints >= player3BestHandPoints && player1BestHandPoints >= player4BestHandPoints && player1BestHandPoints >= player5BestHandPoints && player1BestHandPoints >= player6BestHandPoints && player1BestHandPoints >= player7BestHandPoints)
						{
							handprob1[HandType(player1BestHandPoints)] += .5;
							handprob2[HandType(player1BestHandPoints)] += .5;
						}
						else
						{
							// On a loss, this chain is checked from player 2 down to player 7.
							if (player2BestHandPoints >= player3BestHandPoints && player2BestHandPoints >= player4BestHandPoints && player2BestHandPoints >= player5BestHandPoints && player2BestHandPoints >= player6BestHandPoints && player2BestHandPoints >= player7BestHandPoints)
							{
								handprob2[HandType(player2BestHandPoints)]++;
							}
							else if (player3BestHandPoints > player2BestHandPoints && player3BestHandPoints > player4BestHandPoints && player3BestHandPoints > player5BestHandPoints && player3BestHandPoints > player6BestHandPoints && player3BestHandPoints > player7BestHandPoints)
							{
								handprob2[HandType(player3BestHandPoints)]++;
							}
							else if (player4BestHandPoints >= player2BestHandPoints && player4BestHandPoints >= player3BestHandPoints && player4BestHandPoints >= player5BestHandPoints && player4BestHandPoints >= player6BestHandPoints && player4BestHandPoints >= player7BestHandPoints)
							{
								handprob2[HandType(player4BestHandPoints)]++;
							}
							else if (player5BestHandPoints >= player2BestHandPoints && player5BestHandPoints >= player3BestHandPoints && player5BestHandPoints >= player4BestHandPoints && player5BestHandPoints >= player6BestHandPoints && player5BestHandPoints >= player7BestHandPoints)
							{
								handprob2[HandType(player5BestHandPoints)]++;
							}
							else if (player6BestHandPoints >= player2BestHandPoints && player6BestHandPoints >= player3BestHandPoints && player6BestHandPoints >= player4BestHandPoints && player6BestHandPoints >= player5BestHandPoints && player6BestHandPoints >= player7BestHandPoints)
							{
								handprob2[HandType(player6BestHandPoints)]++;
							}
							else if (player7BestHandPoints >= player3BestHandPoints && player7BestHandPoints >= player4BestHandPoints && player7BestHandPoints >= player5BestHandPoints && player7BestHandPoints >= player6BestHandPoints)
							{
								handprob2[HandType(player7BestHandPoints)]++;
							}
						}
						ctr++;
					}
					break;
				// Seven opponents: eight hands plus the board, 21 cards per trial.
				case 7:
					while (StopWatchGetSeconds() - start < seconds)
					{
						ulong player1Cards = FindCards(r, pockethand1, pockethand2, 2);
						ulong tablecards = FindCards(r, pockethand2, player1Cards, 5);
						ulong randomizePlayer2Cards = FindCards(r, 0, tablecards | player1Cards, 2);
						ulong randomizePlayer3Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards, 2);
						ulong randomizePlayer4Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards | randomizePlayer3Cards, 2);
						ulong randomizePlayer5Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards | randomizePlayer3Cards | randomizePlayer4Cards, 2);
						ulong randomizePlayer6Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards | randomizePlayer3Cards | randomizePlayer4Cards | randomizePlayer5Cards, 2);
						ulong randomizePlayer7Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards | randomizePlayer3Cards | randomizePlayer4Cards | randomizePlayer5Cards | randomizePlayer6Cards, 2);
						// Player 8 draws against the board, player 1 and six opponent hands.
						ulong randomizePlayer8Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards | randomizePlayer3Cards | randomizePlayer4Cards | randomizePlayer5Cards | randomizePlayer6Cards | randomizePlayer7Cards, 2);
						uint player1BestHandPoints = CalculatePoints(player1Cards | tablecards, 7);
						uint player2BestHandPoints = CalculatePoints(randomizePlayer2Cards | tablecards, 7);
						uint player3BestHandPoints = CalculatePoints(randomizePlayer3Cards | tablecards, 7);
						uint player4BestHandPoints = CalculatePoints(randomizePlayer4Cards | tablecards, 7);
						uint player5BestHandPoints = CalculatePoints(randomizePlayer5Cards | tablecards, 7);
						uint player6BestHandPoints = CalculatePoints(randomizePlayer6Cards | tablecards, 7);
						uint player7BestHandPoints = CalculatePoints(randomizePlayer7Cards | tablecards, 7);
						uint player8BestHandPoints = CalculatePoints(randomizePlayer8Cards | tablecards, 7);
						// Seven strict comparisons decide an outright win for player 1.
						if (player1BestHandPoints > player2BestHandPoints && player1BestHandPoints > player3BestHandPoints && player1BestHandPoints > player4BestHandPoints && player1BestHandPoints > player5BestHandPoints && player1BestHandPoints > player6BestHandPoints && player1BestHandPoints > player7BestHandPoints && player1BestHandPoints > player8BestHandPoints)
						{
							handprob1[HandType(player1BestHandPoints)]++;
						}
						else if (player1BestHandPoints >= player2BestHandPoints && player1BestHandPoints >= player3BestHandPoints && player1BestHandPoints >= player4BestHandPoints && player1BestHandPoints >= player5BestHandPoints && player1BestHandPoints >= player6BestHandPoints && player1BestHandPoints >= player7BestHandPoints && player1BestHandPoints >= player8BestHandPoints)
						{
							handprob1[HandType(player1BestHandPoints)] += .5;
							handprob2[HandType(player1BestHandPoints)] += .5;
						}
						else
						{
							// On a loss, the loss chain here covers players 2 to 8 in order.
							if (player2BestHandPoints >= player3BestHandPoints && player2BestHandPoints >= player4BestHandPoints && player2BestHandPoints >= player5BestHandPoints && player2BestHandPoints >= player6BestHandPoints && player2BestHandPoints >= player7BestHandPoints && player2BestHandPoints >= player8BestHandPoints)
							{
								handprob2[HandType(player2BestHandPoints)]++;
							}
							else if (player3BestHandPoints >= player2BestHandPoints && player3BestHandPoints >= player4BestHandPoints && player3BestHandPoints >= player5BestHandPoints && player3BestHandPoints >= player6BestHandPoints && player3BestHandPoints >= player7BestHandPoints && player3BestHandPoints >= player8BestHandPoints)
							{
								handprob2[HandType(player3BestHandPoints)]++;
							}
							else if (player4BestHandPoints >= player2BestHandPoints && player4BestHandPoints >= player3BestHandPoints && player4BestHandPoints >= player5BestHandPoints && player4BestHandPoints >= player6BestHandPoints && player4BestHandPoints >= player7BestHandPoints && player4BestHandPoints >= player8BestHandPoints)
							{
								handprob2[HandType(player4BestHandPoints)]++;
							}
							else if (player5BestHandPoints >= player2BestHandPoints && player5BestHandPoints >= player3BestHandPoints && player5BestHandPoints >= player4BestHandPoints && player5BestHandPoints >= player6BestHandPoints && player5BestHandPoints >= player7BestHandPoints && player5BestHandPoints >= player8BestHandPoints)
							{
								handprob2[HandType(player5BestHandPoints)]++;
							}
							else if (player6BestHandPoints >= player2BestHandPoints && player6BestHandPoints >= player3BestHandPoints && player6BestHandPoints >= player4BestHandPoints && player6BestHandPoints >= player5BestHandPoints && player6BestHandPoints >= player7BestHandPoints && player6BestHandPoints >= player8BestHandPoints)
							{
								handprob2[HandType(player6BestHandPoints)]++;
							}
							else if (player7BestHandPoints >= player2BestHandPoints && player7BestHandPoints >= player3BestHandPoints && player7BestHandPoints >= player4BestHandPoints && player7BestHandPoints >= player5BestHandPoints && player7BestHandPoints >= player6BestHandPoints && player7BestHandPoints >= player8BestHandPoints)
							{
								handprob2[HandType(player7BestHandPoints)]++;
							}
							else if (player8BestHandPoints >= player2BestHandPoints && player8BestHandPoints >= player3BestHandPoints && player8BestHandPoints >= player4BestHandPoints && player8BestHandPoints >= player5BestHandPoints && player8BestHandPoints >= player6BestHandPoints && player8BestHandPoints >= player7BestHandPoints)
							{
								handprob2[HandType(player8BestHandPoints)]++;
							}
						}
						ctr++;
					}
					break;
				// Eight opponents: nine hands plus the board, 23 cards per trial.
				case 8:
					while (StopWatchGetSeconds() - start < seconds)
					{
						ulong player1Cards = FindCards(r, pockethand1, pockethand2, 2);
						ulong tablecards = FindCards(r, pockethand2, player1Cards, 5);
						ulong randomizePlayer2Cards = FindCards(r, 0, tablecards | player1Cards, 2);
						ulong randomizePlayer3Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards, 2);
						ulong randomizePlayer4Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards | randomizePlayer3Cards, 2);
						ulong randomizePlayer5Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards | randomizePlayer3Cards | randomizePlayer4Cards, 2);
						ulong randomizePlayer6Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards | randomizePlayer3Cards | randomizePlayer4Cards | randomizePlayer5Cards, 2);
						ulong randomizePlayer7Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards | randomizePlayer3Cards | randomizePlayer4Cards | randomizePlayer5Cards | randomizePlayer6Cards, 2);
						ulong randomizePlayer8Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards | randomizePlayer3Cards | randomizePlayer4Cards | randomizePlayer5Cards | randomizePlayer6Cards | randomizePlayer7Cards, 2);
						// Player 9 draws against the board, player 1 and seven opponent hands.
						ulong randomizePlayer9Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards | randomizePlayer3Cards | randomizePlayer4Cards | randomizePlayer5Cards | randomizePlayer6Cards | randomizePlayer7Cards | randomizePlayer8Cards, 2);
						uint player1BestHandPoints = CalculatePoints(player1Cards | tablecards, 7);
						uint player2BestHandPoints = CalculatePoints(randomizePlayer2Cards | tablecards, 7);
						uint player3BestHandPoints = CalculatePoints(randomizePlayer3Cards | tablecards, 7);
						uint player4BestHandPoints = CalculatePoints(randomizePlayer4Cards | tablecards, 7);
						uint player5BestHandPoints = CalculatePoints(randomizePlayer5Cards | tablecards, 7);
						uint player6BestHandPoints = CalculatePoints(randomizePlayer6Cards | tablecards, 7);
						uint player7BestHandPoints = CalculatePoints(randomizePlayer7Cards | tablecards, 7);
						uint player8BestHandPoints = CalculatePoints(randomizePlayer8Cards | tablecards, 7);
						uint player9BestHandPoints = CalculatePoints(randomizePlayer9Cards | tablecards, 7);
						// An outright win needs player 1 above all eight opponent scores.
						if (player1BestHandPoints > player2BestHandPoints && player1BestHandPoints > player3BestHandPoints && player1BestHandPoints > player4BestHandPoints && player1BestHandPoints > player5BestHandPoints && player1BestHandPoints > player6BestHandPoints && player1BestHandPoints > player7BestHandPoints && player1BestHandPoints > player8BestHandPoints && player1BestHandPoints > player9BestHandPoints)
						{
							handprob1[HandType(player1BestHandPoints)]++;
						}
						else if (player1BestHandPoints >= player2BestHandPoints && player1BestHandPoints >= player3BestHandPoints && player1BestHandPoints >= player4BestHandPoints && player1BestHandPoints >= player5BestHandPoints && player1BestHandPoints >= player6BestHandPoints && player1BestHandPoints >= player7BestHandPoints && player1BestHandPoints >= player8BestHandPoints && player1BestHandPoints >= player9BestHandPoints)
						{
							handprob1[HandType(player1BestHandPoints)] += .5;
							handprob2[HandType(player1BestHandPoints)] += .5;
						}
						else
						{
							// On a loss, the chain credits the first of players 2 to 9 whose score
							// equals the top opposing score.
							if (player2BestHandPoints >= player3BestHandPoints && player2BestHandPoints >= player4BestHandPoints && player2BestHandPoints >= player5BestHandPoints && player2BestHandPoints >= player6BestHandPoints && player2BestHandPoints >= player7BestHandPoints && player2BestHandPoints >= player8BestHandPoints && player2BestHandPoints >= player9BestHandPoints)
							{
								handprob2[HandType(player2BestHandPoints)]++;
							}
							else if (player3BestHandPoints >= player2BestHandPoints && player3BestHandPoints >= player4BestHandPoints && player3BestHandPoints >= player5BestHandPoints && player3BestHandPoints >= player6BestHandPoints && player3BestHandPoints >= player7BestHandPoints && player3BestHandPoints >= player8BestHandPoints && player3BestHandPoints >= player9BestHandPoints)
							{
								handprob2[HandType(player3BestHandPoints)]++;
							}
							else if (player4BestHandPoints >= player2BestHandPoints && player4BestHandPoints >= player3BestHandPoints && player4BestHandPoints >= player5BestHandPoints && player4BestHandPoints >= player6BestHandPoints && player4BestHandPoints >= player7BestHandPoints && player4BestHandPoints >= player8BestHandPoints && player4BestHandPoints >= player9BestHandPoints)
							{
								handprob2[HandType(player4BestHandPoints)]++;
							}
							else if (player5BestHandPoints >= player2BestHandPoints && player5BestHandPoints >= player3BestHandPoints && player5BestHandPoints >= player4BestHandPoints && player5BestHandPoints >= player6BestHandPoints && player5BestHandPoints >= player7BestHandPoints && player5BestHandPoints >= player8BestHandPoints && player5BestHandPoints >= player9BestHandPoints)
							{
								handprob2[HandType(player5BestHandPoints)]++;
							}
							else if (player6BestHandPoints >= player2BestHandPoints && player6BestHandPoints >= player3BestHandPoints && player6BestHandPoints >= player4BestHandPoints && player6BestHandPoints >= player5BestHandPoints && player6BestHandPoints >= player7BestHandPoints && player6BestHandPoints >= player8BestHandPoints && player6BestHandPoints >= player9BestHandPoints)
							{
								handprob2[HandType(player6BestHandPoints)]++;
							}
							else if (player7BestHandPoints >= player2BestHandPoints && player7BestHandPoints >= player3BestHandPoints && player7BestHandPoints >= player4BestHandPoints && player7BestHandPoints >= player5BestHandPoints && player7BestHandPoints >= player6BestHandPoints && player7BestHandPoints >= player8BestHandPoints && player7BestHandPoints >= player9BestHandPoints)
							{
								handprob2[HandType(player7BestHandPoints)]++;
							}
							else if (player8BestHandPoints >= player2BestHandPoints && player8BestHandPoints >= player3BestHandPoints && player8BestHandPoints >= player4BestHandPoints && player8BestHandPoints >= player5BestHandPoints && player8BestHandPoints >= player6BestHandPoints && player8BestHandPoints >= player7BestHandPoints && player8BestHandPoints >= player9BestHandPoints)
							{
								handprob2[HandType(player8BestHandPoints)]++;
							}
							else if (player9BestHandPoints >= player2BestHandPoints && player9BestHandPoints >= player3BestHandPoints && player9BestHandPoints >= player4BestHandPoints && player9BestHandPoints >= player5BestHandPoints && player9BestHandPoints >= player6BestHandPoints && player9BestHandPoints >= player7BestHandPoints && player9BestHandPoints >= player8BestHandPoints)
							{
								handprob2[HandType(player9BestHandPoints)]++;
							}
						}
						ctr++;
					}
					break;
				// Nine opponents, the largest case handled: ten hands plus the board, 25 cards per
				// trial.
				case 9:
					while (StopWatchGetSeconds() - start < seconds)
					{
						ulong player1Cards = FindCards(r, pockethand1, pockethand2, 2);
						ulong tablecards = FindCards(r, pockethand2, player1Cards, 5);
						ulong randomizePlayer2Cards = FindCards(r, 0, tablecards | player1Cards, 2);
						ulong randomizePlayer3Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards, 2);
						ulong randomizePlayer4Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards | randomizePlayer3Cards, 2);
						ulong randomizePlayer5Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards | randomizePlayer3Cards | randomizePlayer4Cards, 2);
						ulong randomizePlayer6Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards | randomizePlayer3Cards | randomizePlayer4Cards | randomizePlayer5Cards, 2);
						ulong randomizePlayer7Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards | randomizePlayer3Cards | randomizePlayer4Cards | randomizePlayer5Cards | randomizePlayer6Cards, 2);
						ulong randomizePlayer8Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards | randomizePlayer3Cards | randomizePlayer4Cards | randomizePlayer5Cards | randomizePlayer6Cards | randomizePlayer7Cards, 2);
						ulong randomizePlayer9Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards | randomizePlayer3Cards | randomizePlayer4Cards | randomizePlayer5Cards | randomizePlayer6Cards | randomizePlayer7Cards | randomizePlayer8Cards, 2);
						// The last draw passes the union of the board and all nine earlier hands.
						ulong randomizePlayer10Cards = FindCards(r, 0, tablecards | player1Cards | randomizePlayer2Cards | randomizePlayer3Cards | randomizePlayer4Cards | randomizePlayer5Cards | randomizePlayer6Cards | randomizePlayer7Cards | randomizePlayer8Cards | randomizePlayer9Cards, 2);
						uint player1BestHandPoints = CalculatePoints(player1Cards | tablecards, 7);
						uint player2BestHandPoints = CalculatePoints(randomizePlayer2Cards | tablecards, 7);
						uint player3BestHandPoints = CalculatePoints(randomizePlayer3Cards | tablecards, 7);
						uint player4BestHandPoints = CalculatePoints(randomizePlayer4Cards | tablecards, 7);
						uint player5BestHandPoints = CalculatePoints(randomizePlayer5Cards | tablecards, 7);
						uint player6BestHandPoints = CalculatePoints(randomizePlayer6Cards | tablecards, 7);
						uint player7BestHandPoints = CalculatePoints(randomizePlayer7Cards | tablecards, 7);
						uint player8BestHandPoints = CalculatePoints(randomizePlayer8Cards | tablecards, 7);
						uint player9BestHandPoints = CalculatePoints(randomizePlayer9Cards | tablecards, 7);
						uint player10BestHandPoints = CalculatePoints(randomizePlayer10Cards | tablecards, 7);
						// An outright win needs player 1 strictly above all nine opponents.
						if (player1BestHandPoints > player2BestHandPoints && player1BestHandPoints > player3BestHandPoints && player1BestHandPoints > player4BestHandPoints && player1BestHandPoints > player5BestHandPoints && player1BestHandPoints > player6BestHandPoints && player1BestHandPoints > player7BestHandPoints && player1BestHandPoints > player8BestHandPoints && player1BestHandPoints > player9BestHandPoints && player1BestHandPoints > player10BestHandPoints)
						{
							handprob1[HandType(player1BestHandPoints)]++;
						}
						else if (player1BestHandPoints >= player2BestHandPoints && player1BestHandPoints >= player3BestHandPoints && player1BestHandPoints >= player4BestHandPoints && player1BestHandPoints >= player5BestHandPoints && player1BestHandPoints >= player6BestHandPoints && player1BestHandPoints >= player7BestHandPoints && player1BestHandPoints >= player8BestHandPoints && player1BestHandPoints >= player9BestHandPoints && player1BestHandPoints >= player10BestHandPoints)
						{
							handprob1[HandType(player1BestHandPoints)] += .5;
							handprob2[HandType(player1BestHandPoints)] += .5;
						}
						else
						{
							// On a loss, the chain here covers players 2 to 10.
							if (player2BestHandPoints >= player3BestHandPoints && player2BestHandPoints >= player4BestHandPoints && player2BestHandPoints >= player5BestHandPoints && player2BestHandPoints >= player6BestHandPoints && player2BestHandPoints >= player7BestHandPoints && player2BestHandPoints >= player8BestHandPoints && player2BestHandPoints >= player9BestHandPoints && player2BestHandPoints >= player10BestHandPoints)
							{
								handprob2[HandType(player2BestHandPoints)]++;
							}
							else if (player3BestHandPoints >= player2BestHandPoints && player3BestHandPoints >= player4BestHandPoints && player3BestHandPoints >= player5BestHandPoints && player3BestHandPoints >= player6BestHandPoints && player3BestHandPoints >= player7BestHandPoints && player3BestHandPoints >= player8BestHandPoints && player3BestHandPoints >= player9BestHandPoints && player3BestHandPoints >= player10BestHandPoints)
							{
								handprob2[HandType(player3BestHandPoints)]++;
							}
							else if (player4BestHandPoints >= player2BestHandPoints && player4BestHandPoints >= player3BestHandPoints && player4BestHandPoints >= player5BestHandPoints && player4BestHandPoints >= player6BestHandPoints && player4BestHandPoints >= player7BestHandPoints && player4BestHandPoints >= player8BestHandPoints && player4BestHandPoints >= player9BestHandPoints && player4BestHandPoints >= player10BestHandPoints)
							{
								handprob2[HandType(player4BestHandPoints)]++;
							}
							else if (player5BestHandPoints >= player2BestHandPoints && player5BestHandPoints >= player3BestHandPoints && player5BestHandPoints >= player4BestHandPoints && player5BestHandPoints >= player6BestHandPoints && player5BestHandPoints >= player7BestHandPoints && player5BestHandPoints >= player8BestHandPoints && player5BestHandPoints >= player9BestHandPoints && player5BestHandPoints >= player10BestHandPoints)
							{
								handprob2[HandType(player5BestHandPoints)]++;
							}
							else if (player6BestHandPoints >= player2BestHandPoints && player6BestHandPoints >= player3BestHandPoints && player6BestHandPoints >= player4BestHandPoints && player6BestHandPoints >= player5BestHandPoints && player6BestHandPoints >= player7BestHandPoints && player6BestHandPoints >= player8BestHandPoints && player6BestHandPoints >= player9BestHandPoints && player6BestHandPoints >= player10BestHandPoints)
							{
								handprob2[HandType(player6BestHandPoints)]++;
							}
							else if (player7BestHandPoints >= player2BestHandPoints && player7BestHandPoints >= player3BestHandPoints && player7BestHandPoints >= player4BestHandPoints && player7BestHandPoints >= player5BestHandPoints && player7BestHandPoints >= player6BestHandPoints && player7BestHandPoints >= player8BestHandPoints && player7BestHandPoints >= player9BestHandPoints && player7BestHandPoints >= player10BestHandPoints)
							{
								handprob2[HandType(player7BestHandPoints)]++;
							}
							else if (player8BestHandPoints >= player2BestHandPoints && player8BestHandPoints >= player3BestHandPoints && player8BestHandPoints >= player4BestHandPoints && player8BestHandPoints >= player5BestHandPoints && player8BestHandPoints >= player6BestHandPoints && player8BestHandPoints >= player7BestHandPoints && player8BestHandPoints >= player9BestHandPoints && player8BestHandPoints >= player10BestHandPoints)
							{
								handprob2[HandType(player8BestHandPoints)]++;
							}
							else if (player9BestHandPoints >= player2BestHandPoints && player9BestHandPoints >= player3BestHandPoints && player9BestHandPoints >= player4BestHandPoints && player9BestHandPoints >= player5BestHandPoints && player9BestHandPoints >= player6BestHandPoints && player9BestHandPoints >= player7BestHandPoints && player9BestHandPoints >= player8BestHandPoints && player9BestHandPoints >= player10BestHandPoints)
							{
								handprob2[HandType(player9BestHandPoints)]++;
							}
							else if (player10BestHandPoints >= player2BestHandPoints && player10BestHandPoints >= player3BestHandPoints && player10BestHandPoints >= player4BestHandPoints && player10BestHandPoints >= player5BestHandPoints && player10BestHandPoints >= player6BestHandPoints && player10BestHandPoints >= player7BestHandPoints && player10BestHandPoints >= player8BestHandPoints && player10BestHandPoints >= player9BestHandPoints)
							{
								handprob2[HandType(player10BestHandPoints)]++;
							}
						}
						// Still one count per trial, so the ratios below stay comparable across
						// player counts.
						ctr++;
					}
					break;
			}
			// Turns raw tallies into fractions of the trial count; since each trial adds one in
			// total, the eighteen entries sum to 1 up to rounding. Example: ctr = 1000 and
			// handprob1[1] = 250.5 give 0.2505. When ctr is 0, every entry becomes 0.0 / 0.0,
			// which is NaN.
			for (int d = 0; d < handprob1.Length; d++)
			{
				handprob1[d] = handprob1[d] / (double)ctr;
				handprob2[d] = handprob2[d] / (double)ctr;
			}
		}

		/// <summary>
		/// Exhaustive counterpart of the timed trials for masks that pass the card-count checks. An
		/// outer loop takes each two-card mask from GetPermutation(0, union, 2) and compares the
		/// union's score with that mask plus the response cards to pick a row. An inner loop takes
		/// each five-card mask from GetPermutation and compares two seven-card scores to pick a
		/// column. Both outputs are ratios of table cells to weighted row counts.
		/// </summary>
		public static void ComputeRankProbabilities(ulong bettingHandString, ulong responseHandString, out double betHandProb, out double responseHandProb)
        {
            // TContingency is indexed [row, column]: the row comes from the outer comparison and
            // the column from the inner one, each 2 when the first score is greater, 1 on a tie
            // and 0 when it is smaller.
            int[,] TContingency;
            // Counts outer masks per row; each outer mask adds exactly one here, however many
            // inner masks it has.
            int[] HandsCountRole1;
            // Bit count of the union of both inputs; it is passed as the card count for the two
            // scores that are not seven-card scores.
            int CountFreedomDegrees;
            double NHands;
            uint HandPointBettingHand;
            uint HandPointResponseHand;

            // Example: a betting mask with three bits set throws here before any counting starts.
            if (BitCount(bettingHandString) != 2) { throw new ArgumentException("one of the hand is not a pairs"); }
            // Accepts a response mask of 3 or 4 cards; 2 or 5 bits throw.
            if (BitCount(responseHandString) != 3 && BitCount(responseHandString) != 4) { throw new ArgumentException("one of the hand is not two pairs or thrids"); }

            // Both counters start at zero on every call, so results never mix between calls.
            TContingency = new int[3, 3];
            HandsCountRole1 = new int[3];
            // Shared bits count once: a 2-card betting mask and a disjoint 4-card response give 6,
            // but if they share one card the count is 5.
            CountFreedomDegrees = BitCount(bettingHandString | responseHandString);
            // The scale factor is 990 when the union has exactly 5 cards and 44 for every other
            // accepted count. It multiplies the row totals used as denominators further down, so
            // changing it changes the reported ratios by the same factor in both outputs.
            NHands = (CountFreedomDegrees == 5) ? 990 : 44;

            // Rejects unions outside 5 to 7 cards, for example a 2-card and a 3-card mask sharing
            // a card (union 4); NHands has already been set, but nothing else has run.
            if (CountFreedomDegrees < 5 || CountFreedomDegrees > 7) { throw new ArgumentOutOfRangeException(); }

            // The union's score does not depend on the outer mask, so it is computed once and
            // reused for every row decision.
            HandPointBettingHand = CalculatePoints(bettingHandString | responseHandString, CountFreedomDegrees);

            // The outer enumeration passes 0 and the union, the same argument shape the timed
            // trials use for opponent draws, with a count of 2.
            foreach (ulong onecard in GetPermutation(0, bettingHandString | responseHandString, 2))
            {
                // The outer mask plus the response cards is scored with the union's bit count as
                // its card count.
                uint HandPointResponseHandCp = CalculatePoints(onecard | responseHandString, CountFreedomDegrees);
                // Example: a union score above this one gives row 2, an equal score gives row 1,
                // and a lower score gives row 0.
                int Index1 = HandPointBettingHand > HandPointResponseHandCp ? 2 : (HandPointBettingHand == HandPointResponseHandCp ? 1 : 0);

                // The inner enumeration passes the response mask and the betting cards joined with
                // the current outer mask, with a count of 5.
                foreach (ulong TheLastCards in GetPermutation(responseHandString, bettingHandString | onecard, 5))
                {
                    // This score combines the betting cards with TheLastCards as a seven-card
                    // hand.
                    HandPointResponseHand = CalculatePoints(bettingHandString | TheLastCards, 7);
                    // The outer mask plus the same five cards is scored as the second seven-card
                    // hand.
                    uint HandPointBettingHandCp = CalculatePoints(onecard | TheLastCards, 7);

                    // The column follows the inner comparison: 2 when the betting-plus-five score
                    // is greater, 1 on a tie, 0 otherwise.
                    if (HandPointResponseHand > HandPointBettingHandCp)
                    {
                        TContingency[Index1, 2] = TContingency[Index1, 2] + 1;
                    }
                    else if (HandPointResponseHand == HandPointBettingHandCp)
                    {
                        TContingency[Index1, 1] = TContingency[Index1, 1] + 1;
                    }
                    else
                    {
                        TContingency[Index1, 0] = TContingency[Index1, 0] + 1;
                    }
                }

                // Counted after the inner loop, so each outer mask lands in exactly one row's
                // count.
                HandsCountRole1[Index1]++;
            }

            // Denominators: lost-row completions plus half of the tied ones, scaled by NHands.
            // Example: HandsCountRole1 = {10, 4, 6} with NHands = 44 gives 44 * (10 + 2) = 528
            // here and 44 * (6 + 2) = 352 for the response side.
            betHandProb = NHands * (HandsCountRole1[0] + HandsCountRole1[1] / (double)2);
            // The response denominator mirrors the betting one but uses row 2's count instead of
            // row 0's.
            responseHandProb = NHands * (HandsCountRole1[2] + HandsCountRole1[1] / (double)2);

            // NHands is always positive, so the denominator is zero only when the relevant row
            // counts are zero; the ratio is then forced to 0 rather than divided.
            if (betHandProb > 0)
            {
                // The numerator takes full credit for column 2 in row 0 and half credit for ties
                // in either direction. Example: T[0,2] = 300, T[0,1] = 20, T[1,2] = 40 gives (300
                // + 10 + 20) / 528 = 0.625.
                betHandProb =( TContingency[0, 2] + TContingency[0, 1] / (double)2 + TContingency[1, 2] / (double)2) / betHandProb;
            }
            else
            {
                // With no outer masks in rows 0 or 1, the betting ratio is reported as 0.
                betHandProb = 0;
            }

            // The same guard for the response side, which depends on rows 2 and 1.
            if (responseHandProb > 0)
            {
                // This is the mirror of the betting ratio using row 2 and column 0, with half
                // credit for tied cells. Example: T[2,0] = 200, T[2,1] = 10, T[1,0] = 30 gives
                // (200 + 5 + 15) / 352 = 0.625.
                responseHandProb = (TContingency[2, 0] + TContingency[2, 1] /(double) 2 + TContingency[1, 0] /(double)2)/ responseHandProb;
            }
            else
            {
                // With no outer masks in rows 2 or 1, the response ratio is reported as 0.
                responseHandProb = 0;
            }
        }
}

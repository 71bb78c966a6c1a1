/*
 * Runs a Monte Carlo estimate for as long as a time budget allows and returns two rates. Each
 * sample draws masks for v other players. It then ranks a plus b against each other mask plus b at
 * a first stage. A second stage ranks a and each other mask against one shared mask drawn with b.
 * The two outcomes index a 3 by 3 tally, and at the end x and y are read from chosen cells of that
 * tally.
 */
using System;
using System.Runtime.InteropServices;

public sealed partial class RankProbabilityEstimator : IComparable
{
    #region heavy computational functions


    /// <summary>
    /// a and b are bit masks, v is the number of other masks to draw (1 to 9), and T is a time
    /// budget in the units of getCurrentTime. x and y are fractions of the completed samples, each
    /// between 0 and 1.
    /// </summary>
    public static void SampleTimedDistribution(ulong a, ulong b, out double x, out double y, int v, double T)
    {
        // A new Random is built on every call, and every draw in the call uses it, so separate
        // calls do not share one random sequence.
        Random rnd = new Random();

        // a must give BitCount 2, and b must give 3 or 4. Any other input throws before any
        // sampling starts.
        if (BitCount(a) != 2 || (BitCount(b) != 3 && BitCount(b) != 4))
            throw new ArgumentException();

        // The outputs are set before any sampling so that they stay 0 when no sample is counted: v
        // outside 1 to 9, or a budget already used up before the first check.
        x = y = 0;

        // The first index is the first-stage outcome (golf) and the second is the final outcome,
        // both coded as 0 for behind, 1 for tied at the top and 2 for strictly ahead.
        int[,] app = new int[3, 3];
        // Counts completed samples and is the divisor for x and y.
        int i = 0;

        // a and b never change inside the loop, so nbits and fna are computed once and reused by
        // every sample.
        int nbits = BitCount(a | b);
        uint fna = CalculatePoints(a | b);

        // Elapsed time is checked only at the top of each iteration, so a started sample always
        // finishes and the run can go past T by up to one sample.
        double t = getCurrentTime();
        // Each case follows the same pattern and differs only in how many other masks it draws,
        // from one for case 1 to nine for case 9. Any other v matches no case and leaves i at 0.
        switch (v)
        {
            case 1:
                while (getCurrentTime() - t < T)
                {
                    // The third argument is the union of every mask already in use, and each later
                    // draw in a sample widens it with the masks drawn before it.
                    ulong c = FindCards(rnd, 0, a | b, 2);

                    // Case 1 passes nbits as the second argument here. The other cases call
                    // CalculatePoints with one argument for this first-stage score.
                    uint fnb = CalculatePoints(c | b, nbits);
                    int golf;
                    // With a single other mask the result is a plain three-way compare: 7 against
                    // 4 gives 2, 5 against 5 gives 1, and 3 against 6 gives 0.
                    if (fna > fnb) golf = 2; else if (fna == fnb) golf = 1; else golf = 0;

                    // This call passes b as the second argument, asks for 5, and leaves out a and
                    // c. The result d is shared by both sides, so fs and ibs are scored on the
                    // same extra mask.
                    ulong d = FindCards(rnd, b, a | c, 5);
                    uint fs = CalculatePoints(a | d, 7), ibs = CalculatePoints(c | d, 7);
                    // Final outcome: column 2 when fs beats ibs, column 1 on a tie, column 0 when
                    // behind. The row comes from golf.
                    if (fs > ibs) app[golf, 2]++; else if (fs == ibs) app[golf, 1]++; else app[golf, 0]++;

                    // Only reached after a full tally update, so i always equals the sum of all
                    // nine cells of app.
                    i++;
                }
                break;
            case 2:
                while (getCurrentTime() - t < T)
                {
                    ulong c = FindCards(rnd, 0, a | b, 2);
                    // d leaves out c as well as a and b, so the two other masks do not overlap.
                    ulong d = FindCards(rnd, 0, a | b | c, 2);

                    uint fnb = CalculatePoints(c | b);
                    uint nfnb = CalculatePoints(d | b);
                    // Strict wins over every other score give 2. Failing that, 1 means no score is
                    // above fna but at least one equals it. Example: fna=5, fnb=5, nfnb=3 gives 1,
                    // and fna=5, fnb=6, nfnb=3 gives 0.
                    int golf; if (fna > fnb && fna > nfnb) golf = 2; else if (fna >= fnb && fna >= nfnb) golf = 1; else golf = 0;

                    // One shared mask is drawn for this sample and used by all three final scores.
                    ulong e = FindCards(rnd, b, a | c | d, 5);
                    uint fs = CalculatePoints(a | e, 7), ibs = CalculatePoints(c | e, 7), nibs = CalculatePoints(d | e, 7);
                    // The same rule as the first stage, applied to the final scores: a tie counts
                    // as 1 only when no other score is higher.
                    if (fs > ibs && fs > nibs) app[golf, 2]++; else if (fs >= ibs && fs >= nibs) app[golf, 1]++; else app[golf, 0]++;

                    i++;
                }
                break;
            case 3:
                // Three other masks; each draw leaves out every mask drawn before it.
                while (getCurrentTime() - t < T)
                {
                    ulong c = FindCards(rnd, 0, a | b, 2);
                    ulong d = FindCards(rnd, 0, a | b | c, 2);
                    ulong e = FindCards(rnd, 0, a | b | c | d, 2);

                    uint fnb = CalculatePoints(c | b);
                    uint nfnb = CalculatePoints(d | b);
                    uint nsfnb = CalculatePoints(e | b);
                    // The conditions grow by one term for each extra mask, and every term must
                    // hold for 2 or 1.
                    int golf; if (fna > fnb && fna > nfnb && fna > nsfnb) golf = 2; else if (fna >= fnb && fna >= nfnb && fna >= nsfnb) golf = 1; else golf = 0;

                    ulong f = FindCards(rnd, b, a | c | d | e, 5);
                    uint fs = CalculatePoints(a | f, 7), ibs = CalculatePoints(c | f, 7), nibs = CalculatePoints(d | f, 7), ssibs = CalculatePoints(e | f, 7);
                    if (fs > ibs && fs > nibs && fs > ssibs) app[golf, 2]++; else if (fs >= ibs && fs >= nibs && fs >= ssibs) app[golf, 1]++; else app[golf, 0]++;

                    i++;
                }
                break;
            case 4:
                while (getCurrentTime() - t < T)
                {
                    ulong c = FindCards(rnd, 0, a | b, 2);
                    ulong d = FindCards(rnd, 0, a | b | c, 2);
                    ulong e = FindCards(rnd, 0, a | b | c | d, 2);
                    ulong f = FindCards(rnd, 0, a | b | c | d | e, 2);

                    uint fnb = CalculatePoints(c | b);
                    uint nfnb = CalculatePoints(d | b);
                    uint nsfnb = CalculatePoints(e | b);
                    uint nssfnb = CalculatePoints(f | b);
                    int golf; if (fna > fnb && fna > nfnb && fna > nsfnb && fna > nssfnb) golf = 2; else if (fna >= fnb && fna >= nfnb && fna >= nsfnb && fna >= nssfnb) golf = 1; else golf = 0;

                    ulong g = FindCards(rnd, b, a | c | d | e | f, 5);
                    uint fs = CalculatePoints(a | g, 7), ibs = CalculatePoints(c | g, 7), nibs = CalculatePoints(d | g, 7), ssibs = CalculatePoints(e | g, 7), sssibs = CalculatePoints(f | g, 7);
                    if (fs > ibs && fs > nibs && fs > ssibs && fs > sssibs) app[golf, 2]++; else if (fs >= ibs && fs >= nibs && fs >= ssibs && fs >= sssibs) app[golf, 1]++; else app[golf, 0]++;

                    i++;
                }
                break;

            // Five other masks, same structure.
            case 5:
                while (getCurrentTime() - t < T)
                {
                    ulong c = FindCards(rnd, 0, a | b, 2);
                    ulong d = FindCards(rnd, 0, a | b | c, 2);
                    ulong e = FindCards(rnd, 0, a | b | c | d, 2);
                    ulong f = FindCards(rnd, 0, a | b | c | d | e, 2);
                    ulong g = FindCards(rnd, 0, a | b | c | d | e | f, 2);

                    uint fnb = CalculatePoints(c | b);
                    uint nfnb = CalculatePoints(d | b);
                    uint nsfnb = CalculatePoints(e | b);
                    uint nssfnb = CalculatePoints(f | b);
                    uint nfffnb = CalculatePoints(g | b);
                    int golf; if (fna > fnb && fna > nfnb && fna > nsfnb && fna > nssfnb && fna > nfffnb) golf = 2; else if (fna >= fnb && fna >= nfnb && fna >= nsfnb && fna >= nssfnb && fna >= nfffnb) golf = 1; else golf = 0;

                    ulong h = FindCards(rnd, b, a | c | d | e | f | g, 5);
                    uint fs = CalculatePoints(a | h, 7), ibs = CalculatePoints(c | h, 7), nibs = CalculatePoints(d | h, 7), ssibs = CalculatePoints(e | h, 7), sssibs = CalculatePoints(f | h, 7), ffssibs = CalculatePoints(g | h, 7);
                    if (fs > ibs && fs > nibs && fs > ssibs && fs > sssibs && fs > ffssibs) app[golf, 2]++; else if (fs >= ibs && fs >= nibs && fs >= ssibs && fs >= sssibs && fs >= ffssibs) app[golf, 1]++; else app[golf, 0]++;

                    i++;
                }
                break;
            // Six other masks, same structure.
            case 6:
                while (getCurrentTime() - t < T)
                {
                    ulong c = FindCards(rnd, 0, a | b, 2);
                    ulong d = FindCards(rnd, 0, a | b | c, 2);
                    ulong e = FindCards(rnd, 0, a | b | c | d, 2);
                    ulong f = FindCards(rnd, 0, a | b | c | d | e, 2);
                    ulong g = FindCards(rnd, 0, a | b | c | d | e | f, 2);
                    ulong h = FindCards(rnd, 0, a | b | c | d | e | f | g, 2);

                    uint fnb = CalculatePoints(c | b);
                    uint nfnb = CalculatePoints(d | b);
                    uint nsfnb = CalculatePoints(e | b);
                    uint nssfnb = CalculatePoints(f | b);
                    uint nfffnb = CalculatePoints(g | b);
                    uint nffffnb = CalculatePoints(h | b);
                    int golf; if (fna > fnb && fna > nfnb && fna > nsfnb && fna > nssfnb && fna > nfffnb && fna > nffffnb) golf = 2; else if (fna >= fnb && fna >= nfnb && fna >= nsfnb && fna >= nssfnb && fna >= nfffnb && fna >= nffffnb) golf = 1; else golf = 0;

                    ulong k = FindCards(rnd, b, a | c | d | e | f | g | h, 5);
                    uint fs = CalculatePoints(a | k, 7), ibs = CalculatePoints(c | k, 7), nibs = CalculatePoints(d | k, 7), ssibs = CalculatePoints(e | k, 7), sssibs = CalculatePoints(f | k, 7), ffssibs = CalculatePoints(g | k, 7), fffssibs = CalculatePoints(h | k, 7);
                    if (fs > ibs && fs > nibs && fs > ssibs && fs > sssibs && fs > ffssibs && fs > fffssibs) app[golf, 2]++; else if (fs >= ibs && fs >= nibs && fs >= ssibs && fs >= sssibs && fs >= ffssibs && fs >= fffssibs) app[golf, 1]++; else app[golf, 0]++;

                    i++;
                }
                break;
            // Seven other masks, same structure.
            case 7:
                while (getCurrentTime() - t < T)
                {
                    ulong c = FindCards(rnd, 0, a | b, 2);
                    ulong d = FindCards(rnd, 0, a | b | c, 2);
                    ulong e = FindCards(rnd, 0, a | b | c | d, 2);
                    ulong f = FindCards(rnd, 0, a | b | c | d | e, 2);
                    ulong g = FindCards(rnd, 0, a | b | c | d | e | f, 2);
                    ulong h = FindCards(rnd, 0, a | b | c | d | e | f | g, 2);
                    ulong r = FindCards(rnd, 0, a | b | c | d | e | f | g | h, 2);

                    uint fnb = CalculatePoints(c | b);
                    uint nfnb = CalculatePoints(d | b);
                    uint nsfnb = CalculatePoints(e | b);
                    uint nssfnb = CalculatePoints(f | b);
                    uint nfffnb = CalculatePoints(g | b);
                    uint nffffnb = CalculatePoints(h | b);
                    uint nfnfffnb = CalculatePoints(r | b);
                    int golf; if (fna > fnb && fna > nfnb && fna > nsfnb && fna > nssfnb && fna > nfffnb && fna > nffffnb && fna > nfnfffnb) golf = 2; else if (fna >= fnb && fna >= nfnb && fna >= nsfnb && fna >= nssfnb && fna >= nfffnb && fna >= nffffnb && fna >= nfnfffnb) golf = 1; else golf = 0;

                    ulong k = FindCards(rnd, b, a | c | d | e | f | g | h | r, 5);
                    uint fs = CalculatePoints(a | k, 7), ibs = CalculatePoints(c | k, 7), nibs = CalculatePoints(d | k, 7), ssibs = CalculatePoints(e | k, 7), sssibs = CalculatePoints(f | k, 7), ffssibs = CalculatePoints(g | k, 7), fffssibs = CalculatePoints(h | k, 7), ffffssibs = CalculatePoints(r | k, 7);
                    if (fs > ibs && fs > nibs && fs > ssibs && fs > sssibs && fs > ffssibs && fs > fffssibs && fs > ffffssibs) app[golf, 2]++; else if (fs >= ibs && fs >= nibs && fs >= ssibs && fs >= sssibs && fs >= ffssibs && fs >= fffssibs && fs >= ffffssibs) app[golf, 1]++; else app[golf, 0]++;

                    i++;
                }
                break;
            // Eight other masks, same structure.
            case 8:
                while (getCurrentTime() - t < T)
                {
                    ulong c = FindCards(rnd, 0, a | b, 2);
                    ulong d = FindCards(rnd, 0, a | b | c, 2);
                    ulong e = FindCards(rnd, 0, a | b | c | d, 2);
                    ulong f = FindCards(rnd, 0, a | b | c | d | e, 2);
                    ulong g = FindCards(rnd, 0, a | b | c | d | e | f, 2);
                    ulong h = FindCards(rnd, 0, a | b | c | d | e | f | g, 2);
                    ulong r = FindCards(rnd, 0, a | b | c | d | e | f | g | h, 2);
                    ulong s = FindCards(rnd, 0, a | b | c | d | e | f | g | h | r, 2);

                    uint fnb = CalculatePoints(c | b);
                    uint nfnb = CalculatePoints(d | b);
                    uint nsfnb = CalculatePoints(e | b);
                    uint nssfnb = CalculatePoints(f | b);
                    uint nfffnb = CalculatePoints(g | b);
                    uint nffffnb = CalculatePoints(h | b);
                    uint nfnfffnb = CalculatePoints(r | b);
                    uint nffnfffnb = CalculatePoints(s | b);
                    int golf; if (fna > fnb && fna > nfnb && fna > nsfnb && fna > nssfnb && fna > nfffnb && fna > nffffnb && fna > nfnfffnb && fna > nffnfffnb) golf = 2; else if (fna >= fnb && fna >= nfnb && fna >= nsfnb && fna >= nssfnb && fna >= nfffnb && fna >= nffffnb && fna >= nfnfffnb && fna >= nffnfffnb) golf = 1; else golf = 0;

                    ulong k = FindCards(rnd, b, a | c | d | e | f | g | h | r | s, 5);
                    uint fs = CalculatePoints(a | k, 7), ibs = CalculatePoints(c | k, 7), nibs = CalculatePoints(d | k, 7), ssibs = CalculatePoints(e | k, 7), sssibs = CalculatePoints(f | k, 7), ffssibs = CalculatePoints(g | k, 7), fffssibs = CalculatePoints(h | k, 7), ffffssibs = CalculatePoints(r | k, 7), ffnffffssibs = CalculatePoints(s | k, 7);
                    if (fs > ibs && fs > nibs && fs > ssibs && fs > sssibs && fs > ffssibs && fs > fffssibs && fs > ffffssibs && fs > ffnffffssibs) app[golf, 2]++; else if (fs >= ibs && fs >= nibs && fs >= ssibs && fs >= sssibs && fs >= ffssibs && fs >= fffssibs && fs >= ffffssibs && fs >= ffnffffssibs) app[golf, 1]++; else app[golf, 0]++;

                    i++;
                }
                break;
            // Nine other masks, the largest count handled.
            case 9:
                while (getCurrentTime() - t < T)
                {
                    ulong c = FindCards(rnd, 0, a | b, 2);
                    ulong d = FindCards(rnd, 0, a | b | c, 2);
                    ulong e = FindCards(rnd, 0, a | b | c | d, 2);
                    ulong f = FindCards(rnd, 0, a | b | c | d | e, 2);
                    ulong g = FindCards(rnd, 0, a | b | c | d | e | f, 2);
                    ulong h = FindCards(rnd, 0, a | b | c | d | e | f | g, 2);
                    ulong r = FindCards(rnd, 0, a | b | c | d | e | f | g | h, 2);
                    ulong s = FindCards(rnd, 0, a | b | c | d | e | f | g | h | r, 2);
                    ulong w = FindCards(rnd, 0, a | b | c | d | e | f | g | h | r | s, 2);

                    uint fnb = CalculatePoints(c | b);
                    uint nfnb = CalculatePoints(d | b);
                    uint nsfnb = CalculatePoints(e | b);
                    uint nssfnb = CalculatePoints(f | b);
                    uint nfffnb = CalculatePoints(g | b);
                    uint nffffnb = CalculatePoints(h | b);
                    uint nfnfffnb = CalculatePoints(r | b);
                    uint nffnfffnb = CalculatePoints(s | b);
                    uint nffffnfffnb = CalculatePoints(w | b);
                    int golf; if (fna > fnb && fna > nfnb && fna > nsfnb && fna > nssfnb && fna > nfffnb && fna > nffffnb && fna > nfnfffnb && fna > nffnfffnb && fna > nffffnfffnb) golf = 2; else if (fna >= fnb && fna >= nfnb && fna >= nsfnb && fna >= nssfnb && fna >= nfffnb && fna >= nffffnb && fna >= nfnfffnb && fna >= nffnfffnb && fna >= nffffnfffnb) golf = 1; else golf = 0;

                    // The final shared draw leaves out a and all nine other masks.
                    ulong k = FindCards(rnd, b, a | c | d | e | f | g | h | r | s | w, 5);
                    uint fs = CalculatePoints(a | k, 7), ibs = CalculatePoints(c | k, 7), nibs = CalculatePoints(d | k, 7), ssibs = CalculatePoints(e | k, 7), sssibs = CalculatePoints(f | k, 7), ffssibs = CalculatePoints(g | k, 7), fffssibs = CalculatePoints(h | k, 7), ffffssibs = CalculatePoints(r | k, 7), ffnffffssibs = CalculatePoints(s | k, 7), fnffnffffssibs = CalculatePoints(w | k, 7);
                    // Nine comparisons per outcome; a is tallied as ahead only if fs is strictly
                    // above all of them.
                    if (fs > ibs && fs > nibs && fs > ssibs && fs > sssibs && fs > ffssibs && fs > fffssibs && fs > ffffssibs && fs > ffnffffssibs && fs > fnffnffffssibs) app[golf, 2]++; else if (fs >= ibs && fs >= nibs && fs >= ssibs && fs >= sssibs && fs >= ffssibs && fs >= fffssibs && fs >= ffffssibs && fs >= ffnffffssibs && fs >= fnffnffffssibs) app[golf, 1]++; else app[golf, 0]++;

                    i++;
                }
                break;
        }


        // Guards the division when no sample completed; x and y then keep the 0 set earlier.
        if (i != 0)
        {
            // Rate of samples that were behind at the first stage and ahead at the end, with half
            // weight for a tie at either stage. Example: i=1000, app[0,2]=50, app[0,1]=10,
            // app[1,2]=20 gives (50+5+10)/1000 = 0.065.
            x = ((app[0, 2] + app[0, 1] / 2.0 + app[1, 2] / 2.0) / i);
            // The mirror of x: samples ahead at the first stage and behind at the end, again with
            // half weight for a tie at either stage. Example: i=1000, app[2,0]=40, app[2,1]=6,
            // app[1,0]=14 gives (40+3+7)/1000 = 0.05.
            y = ((app[2, 0] + app[2, 1] / 2.0 + app[1, 0] / 2.0) / i);
        }
    }
    #endregion
}

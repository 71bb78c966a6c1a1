public sealed partial class GridBlockStore
{
    /// <summary>
    /// Uses the same case analysis as SumPairCounts, but each selected cell (i, j) adds its integer
    /// weight times firstWeights[i, j] * secondWeights[i, j] instead of the bare weight. The sum is
    /// then divided by 1225. When both weight arrays are all 1.0, the result equals SumPairCounts
    /// for the same row, column and range. All three arrays must be at least 13 by 13.
    /// </summary>
    static double SumWeightedPairs(int row, int column, bool[,] range, double[,] firstWeights, double[,] secondWeights)
    {
        double result = 0;
        double total = 0;
        // Walks all 169 cells, and only cells set in range add anything, so an all-false range
        // returns 0.
        for (int i = 0; i < 13; i++)
        {
            for (int j = 0; j < 13; j++)
            {
                if (range[i, j])
                {
                    // A cell overlaps when either of its indices equals row or column. Overlapping
                    // cells get the order-dependent weights below, and every other cell takes 12,
                    // 4 or 6 in the final else.
                    if ((row == i) || (row == j) || (column == i) || (column == j))
                    {
                        // For row > column, the weight depends on the cell's triangle and on
                        // whether it sits at (row, column) or its mirror. Example with row 5 and
                        // column 2: cell (5, 2) adds 7 times the weight product, cell (5, 4) adds
                        // 9, and cell (2, 5) adds 2.
                        if (row > column)
                        {
                            if (i > j)
                            {
                                if ((row == i) && (column == j))
                                {
                                    total += 7 * firstWeights[i, j] * secondWeights[i, j];
                                }
                                else
                                {
                                    total += (9) * firstWeights[i, j] * secondWeights[i, j];
                                }
                            }
                            else if (i < j)
                            {
                                if ((row == j) && (column == i))
                                {
                                    total += 2 * firstWeights[i, j] * secondWeights[i, j];
                                }
                                else
                                {
                                    total += 3 * firstWeights[i, j] * secondWeights[i, j];
                                }
                            }
                            else
                            {
                                total += 3 * firstWeights[i, j] * secondWeights[i, j];
                            }
                        }
                        else if (row < column)
                        {
                            // For row < column, a lower-triangle cell at the mirror (column, row)
                            // adds 6 and other lower cells add 9. Each overlapping upper-triangle
                            // or diagonal cell adds 3.
                            if (i > j)
                            {
                                if ((row == j) && (column == i))
                                {
                                    total += 6 * firstWeights[i, j] * secondWeights[i, j];
                                }
                                else
                                {
                                    total += 9 * firstWeights[i, j] * secondWeights[i, j];
                                }
                            }
                            else if (i < j)
                            {
                                if ((row == i) && (column == j))
                                {
                                    total += 3 * firstWeights[i, j] * secondWeights[i, j];
                                }
                                else
                                {
                                    total += 3 * firstWeights[i, j] * secondWeights[i, j];
                                }
                            }
                            else
                            {
                                total += 3 * firstWeights[i, j] * secondWeights[i, j];
                            }
                        }
                        else
                        {
                            // When row equals column, overlapping cells add 6 below the diagonal,
                            // 2 above it and 1 on it.
                            if (i > j)
                            {
                                total += 6 * firstWeights[i, j] * secondWeights[i, j];
                            }
                            else if (i < j)
                            {
                                total += 2 * firstWeights[i, j] * secondWeights[i, j];
                            }
                            else
                            {
                                total += 1 * firstWeights[i, j] * secondWeights[i, j];
                            }
                        }
                    }
                    else
                    {
                        // Cells sharing no index with row or column add 12 below the diagonal, 4
                        // above it and 6 on it, whatever the order of row and column.
                        if (i > j)
                        {
                            total += 12 * firstWeights[i, j] * secondWeights[i, j];
                        }
                        else if (i < j)
                        {
                            total += 4 * firstWeights[i, j] * secondWeights[i, j];
                        }
                        else
                        {
                            total += 6 * firstWeights[i, j] * secondWeights[i, j];
                        }
                    }
                }
            }
        }
        // Example: take a range with only cell (5, 3) set, both weights 0.5, row 0 and column 1.
        // There is no overlap and i > j, so total is 12 * 0.25 = 3 and the result is 3 / 1225,
        // about 0.00245.
        result = total / 1225;
        return result;
    }
    /// <summary>
    /// Builds a 13 by 13 RegisterBlock grid that blends a fold outcome with a showdown outcome for
    /// each cell. callShare is SumWeightedPairs over secondRange divided by ComputeNormalizedSum
    /// over firstRange, and foldShare is what remains. net is expected minus a baseline of stack -
    /// posted, or minus baselineOverride when that is positive.
    /// </summary>
    public static RegisterBlock[,] BuildOhGrid(bool normalize, double unit, double stack, double opponentStack, double posted, double pot, bool[,] firstRange, bool[,] secondRange, double[,] firstWeights, double[,] secondWeights, double baselineOverride)
    {
        RegisterBlock[,] grid = new RegisterBlock[13, 13];
        double[] vector = new double[3];
        double normalizedSum = 0;
        double weightedSum = 0;
        double tieValue = 0;
        double winValue = 0;
        double foldValue = 0;
        double showdownValue = 0;
        double callShare = 0;
        double expected = 0;
        double foldShare = 0;
        double baseline = 0;
        double winChance = 0;
        double net = 0;
        double tieChance = 0;
        double loseValue = 0;
        double loseChance = 0;
        double effectiveStack = 0;
        // effectiveStack is the smaller stack (either one when equal). It is the amount added on a
        // win and taken off on a loss below.
        if (stack < opponentStack)
        {
            effectiveStack = stack;
        }
        else
        {
            effectiveStack = opponentStack;
        }
        // With normalize set, every money input is divided by twice unit, including
        // baselineOverride and the already chosen effectiveStack. A unit of 0 gives infinite or
        // NaN values rather than an exception. Example: unit 1 turns a stack of 100 into 50.
        if (normalize == true)
        {
            stack = stack / (unit * 2);
            opponentStack = opponentStack / (unit * 2);
            posted = posted / (unit * 2);
            pot = pot / (unit * 2);
            effectiveStack = effectiveStack / (unit * 2);
            baselineOverride = baselineOverride / (unit * 2);
        }
        for (int row = 0; row < 13; row++)
        {
            for (int column = 0; column < 13; column++)
            {
                RegisterBlock block = new RegisterBlock();
                // The vector is read as win at index 0, tie at 1 and lose at 2, the same order
                // used in BuildOdGrid and BuildOgGrid.
                vector = ComputeDoubleWeightedAverage(row, column, secondRange, firstWeights, secondWeights);
                tieChance = vector[1];
                winChance = vector[0];
                loseChance = vector[2];
                normalizedSum = ComputeNormalizedSum(row, column, firstRange, firstWeights);
                weightedSum = SumWeightedPairs(row, column, secondRange, firstWeights, secondWeights);
                // Under double division, a normalizedSum of 0 makes callShare infinite or NaN, and
                // that carries into every value derived from it for this cell.
                callShare = weightedSum / normalizedSum;
                foldShare = 1 - callShare;
                foldValue = stack + pot;
                winValue = stack + effectiveStack;
                tieValue = stack;
                loseValue = stack - effectiveStack;
                showdownValue = winValue * winChance + tieValue * tieChance + loseValue * loseChance;
                // Example with normalize off: stack 100, opponentStack 80, pot 10, posted 5, odds
                // 0.5/0/0.5 and callShare 0.4. These give foldValue 110 and showdown 180 * 0.5 +
                // 20 * 0.5 = 100. Then expected is 0.6 * 110 + 0.4 * 100 = 106, baseline is 95 and
                // net is 11.
                expected = foldShare * foldValue + callShare * showdownValue;
                baseline = stack - posted;
                // Only a positive override replaces the baseline; 0 or a negative value keeps
                // stack - posted. When normalize is set, the override has already been scaled with
                // the other inputs.
                if (baselineOverride > 0)
                {
                    baseline = baselineOverride;
                }
                net = expected - baseline;
                block.Register1(expected);
                block.Register2(baseline);
                block.Register3(net);
                block.Register4(showdownValue);
                block.Register10(tieValue);
                block.Register8(winValue);
                block.Register12(loseValue);
                block.Register6(foldValue);
                block.Register5(callShare);
                block.Register11(tieChance);
                block.Register9(winChance);
                block.Register13(loseChance);
                block.Register7(foldShare);
                grid[row, column] = block;
            }
        }
        return grid;
    }
    /// <summary>
    /// Builds a 13 by 13 ParameterBlock grid holding only the showdown outcome, with no fold share,
    /// pot or baseline override. Odds come from ComputeWeightedAverage over one range and one
    /// weight table. net is the showdown value minus stack - posted.
    /// </summary>
    public static ParameterBlock[,] BuildOdGrid(bool normalize, double unit, double stack, double opponentStack, double posted, double pot, bool[,] range, double[,] weights)
    {
        ParameterBlock[,] grid = new ParameterBlock[13, 13];
        double[] vector = new double[3];


        double baseline = 0;
        double net = 0;
        double winValue = 0;
        double winChance = 0;
        double tieValue = 0;
        double tieChance = 0;
        double loseValue = 0;
        double loseChance = 0;
        double effectiveStack = 0;
        double expected = 0;
        if (stack < opponentStack)
        {
            effectiveStack = stack;
        }
        else
        {
            effectiveStack = opponentStack;
        }
        // Applies the same scaling by twice unit as BuildOhGrid, after effectiveStack has been
        // chosen from the raw stacks.
        if (normalize == true)
        {
            stack = stack / (unit * 2);
            opponentStack = opponentStack / (unit * 2);
            posted = posted / (unit * 2);
            pot = pot / (unit * 2);
            effectiveStack = effectiveStack / (unit * 2);
        }
        for (int row = 0; row < 13; row++)
        {
            for (int column = 0; column < 13; column++)
            {
                ParameterBlock block = new ParameterBlock();
                vector = ComputeWeightedAverage(row, column, range, weights);
                tieChance = vector[1];
                winChance = vector[0];
                loseChance = vector[2];
                winValue = stack + effectiveStack;
                tieValue = stack;
                loseValue = stack - effectiveStack;
                // Example: stack 100, opponentStack 150, posted 10 and odds 0.6/0.1/0.3 give
                // values 200, 100 and 0. That makes expected 130, baseline 90 and net 40.
                expected = winValue * winChance + tieValue * tieChance + loseValue * loseChance;
                baseline = stack - posted;
                net = expected - baseline;
                block.Slot1(expected);
                block.Slot2(baseline);
                block.Slot3(net);
                block.Slot6(tieValue);
                block.Slot4(winValue);
                block.Slot8(loseValue);
                block.Slot7(tieChance);
                block.Slot5(winChance);
                block.Slot9(loseChance);
                grid[row, column] = block;
            }
        }
        return grid;
    }
    /// <summary>
    /// Builds a 13 by 13 CellBlock grid that weighs three outcomes by the SumPairCounts share of
    /// firstRange, secondRange and thirdRange for each cell. The outcomes are a fold win of stack +
    /// 2 * blind, secondValue as given, and the showdown result. expectedFolded puts stack - posted
    /// in place of the showdown result. Nothing is scaled by a unit here.
    /// </summary>
    public static CellBlock[,] BuildOgGrid(bool absolute, bool relative, double stack, double opponentStack, double posted, double blind, bool[,] firstRange, bool[,] secondRange, bool[,] thirdRange, double secondValue)
    {
        CellBlock[,] grid = new CellBlock[13, 13];
        double[] vector = new double[3];

        double winValue = 0;
        double tieValue = 0;
        double baseline = 0;
        double gain = 0;
        double foldedGain = 0;
        double secondShare = 0;
        double firstShare = 0;
        double foldWinValue = 0;
        double thirdShare = 0;
        double loseValue = 0;
        double showdownValue = 0;
        double tieChance = 0;
        double winChance = 0;
        double loseChance = 0;
        double effectiveStack = 0;
        double foldedValue = 0;
        double expected = 0;
        double expectedFolded = 0;
        if (stack < opponentStack)
        {
            effectiveStack = stack;
        }
        else
        {
            effectiveStack = opponentStack;
        }
        for (int row = 0; row < 13; row++)
        {
            for (int column = 0; column < 13; column++)
            {
                CellBlock block = new CellBlock();
                // The win, tie and lose odds come from thirdRange, the range that goes to
                // showdown.
                vector = ComputeAverageVector(row, column, thirdRange);
                tieChance = vector[1];
                winChance = vector[0];
                loseChance = vector[2];
                firstShare = SumPairCounts(row, column, firstRange);
                secondShare = SumPairCounts(row, column, secondRange);
                thirdShare = SumPairCounts(row, column, thirdRange);
                // absolute is tested first, so it wins when both flags are set. If neither is set,
                // the money values, expected values, baseline and gains are never assigned and
                // stay 0 in every cell, while shares and odds are still stored.
                if (absolute == true)
                {
                    foldWinValue = stack + blind * 2;
                    winValue = stack + effectiveStack;
                    tieValue = stack;
                    loseValue = stack - effectiveStack;
                    showdownValue = winValue * winChance + tieValue * tieChance + loseValue * loseChance;
                    foldedValue = stack - posted;
                    // Example: stack 100, opponentStack 60, blind 1, posted 2, secondValue 95,
                    // shares 0.2/0.1/0.3 and odds 0.5/0/0.5 give foldWinValue 102 and showdown
                    // 100. That makes expected 59.9, expectedFolded 59.3, baseline 99, and gains
                    // -39.1 and -39.7.
                    expected = firstShare * foldWinValue + secondShare * secondValue + thirdShare * showdownValue;
                    expectedFolded = firstShare * foldWinValue + secondShare * secondValue + thirdShare * foldedValue;
                    baseline = stack - blind;
                    gain = expected - baseline;
                    foldedGain = expectedFolded - baseline;
                }
                else if (relative == true)
                {
                    // Relative mode divides every amount, secondValue included, by opponentStack +
                    // stack, and multiplies the gains by 100. Example: with both stacks 100 and
                    // blind 1, baseline is 99 / 200 = 0.495, so an expected 0.52 gives a gain of
                    // 2.5. A combined stack of 0 gives infinite or NaN values.
                    foldWinValue = (stack + blind * 2) / (opponentStack + stack);
                    winValue = (stack + effectiveStack) / (opponentStack + stack);
                    tieValue = (stack) / (opponentStack + stack);
                    loseValue = (stack - effectiveStack) / (opponentStack + stack);
                    showdownValue = (winValue * winChance) + (tieValue * tieChance) + (loseValue * loseChance);
                    foldedValue = (stack - posted) / (opponentStack + stack);
                    expected = ((firstShare * foldWinValue) + (secondShare * secondValue / (opponentStack + stack)) + (thirdShare * showdownValue));
                    expectedFolded = (firstShare * foldWinValue) + (secondShare * secondValue / (opponentStack + stack)) + (thirdShare * foldedValue);
                    baseline = (stack - blind) / (opponentStack + stack);
                    gain = ((expected - baseline) * 100);
                    foldedGain = ((expectedFolded - baseline) * 100);
                }
                block.Cell1(expected);
                block.Cell2(expectedFolded);
                block.Cell3(baseline);
                block.Cell4(gain);
                block.Cell5(foldedGain);
                block.Cell6(secondValue);
                block.Cell8(foldWinValue);
                block.Cell10(showdownValue);
                block.Cell11(foldedValue);
                block.Cell7(secondShare);
                block.Cell9(firstShare);
                block.Cell12(thirdShare);
                block.Cell15(tieValue);
                block.Cell13(winValue);
                block.Cell17(loseValue);
                block.Cell16(tieChance);
                block.Cell14(winChance);
                block.Cell18(loseChance);
                grid[row, column] = block;
            }
        }
        return grid;
    }
    /// <summary>
    /// Adds the same case-based integer weights as SumPairCounts' weighted counterpart,
    /// SumWeightedPairs, over the set cells of range but without weight tables, then divides by
    /// 1225. Example: with row and column 2 and only cell (2, 2) set, the diagonal case adds 1,
    /// giving 1 / 1225.
    /// </summary>
    static double SumPairCounts(int row, int column, bool[,] range)
    {
        double result = 0;
        int count = 0;
        for (int i = 0; i < 13; i++)
        {
            for (int j = 0; j < 13; j++)
            {
                if (range[i, j])
                {
                    if ((row == i) || (row == j) || (column == i) || (column == j))
                    {

                        if (row > column)
                        {
                            if (i > j)
                            {
                                if ((row == i) && (column == j))
                                {
                                    count += 7;
                                }
                                else
                                {
                                    count += (9);
                                }
                            }
                            else if (i < j)
                            {
                                if ((row == j) && (column == i))
                                {
                                    count += 2;
                                }
                                else
                                {
                                    count += 3;
                                }
                            }
                            else
                            {
                                count += 3;
                            }
                        }
                        else if (row < column)
                        {
                            if (i > j)
                            {
                                if ((row == j) && (column == i))
                                {
                                    count += 6;
                                }
                                else
                                {
                                    count += 9;
                                }
                            }
                            else if (i < j)
                            {
                                if ((row == i) && (column == j))
                                {
                                    count += 3;
                                }
                                else
                                {
                                    count += 3;
                                }
                            }
                            else
                            {
                                count += 3;
                            }
                        }
                        else
                        {
                            if (i > j)
                            {
                                count += 6;
                            }
                            else if (i < j)
                            {
                                count += 2;
                            }
                            else
                            {
                                count += 1;
                            }
                        }
                    }
                    else
                    {
                        if (i > j)
                        {
                            count += 12;
                        }
                        else if (i < j)
                        {
                            count += 4;
                        }
                        else
                        {
                            count += 6;
                        }
                    }
                }
            }
        }
        // count is an int, so the 1225.0 literal forces double division; an integer 1225 would
        // truncate every count below 1225 to 0.
        result = count / 1225.0;
        return result;
    }
}

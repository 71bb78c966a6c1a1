/*
 * Builds 13 by 13 tables of derived values from a grid of three-component cell vectors that is
 * filled on first use. The averaging methods walk a 13 by 13 boolean mask and, for each selected
 * position, read the vector stored under the requested (row, col) block through GetCellVector.
 * Each vector gets an integer weight chosen by how the position's indices compare with row and
 * col, and the weighted variants multiply that weight by caller-supplied matrices. BuildStateTable
 * and BuildSummaryTable call ComputeAverageVector for every (row, col) and combine the averaged
 * vector with four scalar inputs into RegisterBlock or ParameterBlock entries; ComputeStateEntry
 * and ComputeSummaryEntry compute a single such entry. Within this file, blockGrids is the only
 * state kept between calls.
 */
using System.Windows.Forms;

public sealed partial class GridBlockStore
{
    /// <summary>
    /// Indexed [row, col][cellRow, cellCol], each entry a vector whose components 0, 1 and 2 the
    /// averaging methods read. The callers here pass only values from 0 to 12 for all four indices.
    /// </summary>
    static double[,][,][] blockGrids;

    /// <summary>
    /// Returns the stored array itself, not a copy. Writing into the result changes blockGrids.
    /// The first read fills blockGrids.
    /// </summary>
    private static double[] GetCellVector(int row, int col, int cellRow, int cellCol)
    {
        // Every averaging method in this file reaches blockGrids only through this call, so this
        // null check is the single place where the fill is triggered.
        if (blockGrids == null) FillBlockGrids();
        // Indices outside the filled bounds throw IndexOutOfRangeException; the loops in this file
        // only produce values from 0 to 12.
        double[] cell = blockGrids[row, col][cellRow, cellCol];
        return cell;
    }

    /// <summary>
    /// Returns a new three-element array holding, per component, the weighted mean of the cell
    /// vectors under block (row, col) at every position where mask is true. A position's weight
    /// depends on whether row &gt; col, row &lt; col or row == col, on whether the position lies
    /// below, above or on the diagonal, and on whether its indices share a value with row or col.
    /// For row = 5 and col = 2: (8, 3) weighs 12, (5, 2) weighs 7, (5, 9) weighs 3, (2, 5) weighs
    /// 2, (7, 7) weighs 6 and (5, 5) weighs 3. mask must be at least 13 by 13.
    /// </summary>
    public static double[] ComputeAverageVector(int row, int col, bool[,] mask)
    {
        // The initial array is replaced by the first GetCellVector result; the method only reads
        // from cell and never writes into it.
        double[] cell = new double[3];
        double[] result = new double[3];
        // Integer sum of the weights of all selected positions. If mask has no true entry it stays
        // 0, and each result component becomes 0.0 / 0, which is NaN.
        int weightSum = 0;
        double sum0 = 0, sum1 = 0, sum2 = 0;
        int an3, an4;
        // The loops always cover exactly 13 by 13 positions, whatever the size of mask beyond
        // that.
        for (an3 = 0; an3 < 13; an3++)
        {
            for (an4 = 0; an4 < 13; an4++)
            {
                if (mask[an3, an4] == true)
                {
                    // These braceless nested ifs form three cases: the else after the first inner
                    // chain belongs to row > col, the next to row < col, and the final else-if
                    // chain handles row == col. Adding braces or statements here can change which
                    // if an else binds to.
                    if (row > col)
                        if (an3 > an4)
                        {
                            cell = GetCellVector(row, col, an3, an4);
                            // Below the diagonal, the weight is 12 when the position shares no
                            // index with row or col, 7 when it is exactly (row, col), and 9 for
                            // any other overlap.
                            if (row != an3 && col != an4 && row != an4 && col != an3)
                            { sum0 += cell[0] * 12; sum1 += cell[1] * 12; sum2 += cell[2] * 12; weightSum += 12; }
                            else if (row == an3 && col == an4)
                            { sum0 += cell[0] * 7; sum1 += cell[1] * 7; sum2 += cell[2] * 7; weightSum += 7; }
                            else
                            { sum0 += cell[0] * 9; sum1 += cell[1] * 9; sum2 += cell[2] * 9; weightSum += 9; }
                        }
                        else if (an3 < an4)
                        {
                            cell = GetCellVector(row, col, an3, an4);
                            // Above the diagonal, the weight is 4 without overlap, 2 when the
                            // position is the transpose (col, row), and 3 otherwise. For row = 5
                            // and col = 2, (2, 5) weighs 2 and (2, 9) weighs 3.
                            if (row != an3 && col != an4 && row != an4 && col != an3)
                            { sum0 += cell[0] * 4; sum1 += cell[1] * 4; sum2 += cell[2] * 4; weightSum += 4; }
                            else if (row == an4 && col == an3)
                            { sum0 += cell[0] * 2; sum1 += cell[1] * 2; sum2 += cell[2] * 2; weightSum += 2; }
                            else
                            { sum0 += cell[0] * 3; sum1 += cell[1] * 3; sum2 += cell[2] * 3; weightSum += 3; }
                        }
                        else
                        {
                            cell = GetCellVector(row, col, an3, an4);
                            // On the diagonal, only the single index an3 is compared: the weight
                            // is 6 when it equals neither row nor col, else 3.
                            if (row != an3 && col != an3)
                            {
                                sum0 += cell[0] * 6; sum1 += cell[1] * 6; sum2 += cell[2] * 6; weightSum += 6;
                            }
                            else
                            { sum0 += cell[0] * 3; sum1 += cell[1] * 3; sum2 += cell[2] * 3; weightSum += 3; }
                        }
                    else
                        if (row < col)
                        if (an3 > an4)
                        {
                            cell = GetCellVector(row, col, an3, an4);
                            // For row < col, below-diagonal weights are 12 without overlap, 6 for
                            // the transpose (col, row) and 9 for other overlaps. For row = 2 and
                            // col = 5, (5, 2) weighs 6.
                            if (row != an3 && col != an4 && row != an4 && col != an3)
                            {
                                sum0 += cell[0] * 12; sum1 += cell[1] * 12; sum2 += cell[2] * 12; weightSum += 12;
                            }
                            else
                                if (row == an4 && col == an3)
                            { sum0 += cell[0] * 6; sum1 += cell[1] * 6; sum2 += cell[2] * 6; weightSum += 6; }
                            else
                            { sum0 += cell[0] * 9; sum1 += cell[1] * 9; sum2 += cell[2] * 9; weightSum += 9; }
                        }
                        else if (an3 < an4)
                        {
                            cell = GetCellVector(row, col, an3, an4);
                            // Both overlap branches give 3, so any above-diagonal position
                            // touching row or col weighs 3 here, including (row, col) itself.
                            if (row != an3 && col != an4 && row != an4 && col != an3)
                            { sum0 += cell[0] * 4; sum1 += cell[1] * 4; sum2 += cell[2] * 4; weightSum += 4; }
                            else
                                if (row == an3 && col == an4)
                            { sum0 += cell[0] * 3; sum1 += cell[1] * 3; sum2 += cell[2] * 3; weightSum += 3; }
                            else
                            { sum0 += cell[0] * 3; sum1 += cell[1] * 3; sum2 += cell[2] * 3; weightSum += 3; }
                        }
                        else
                        {
                            cell = GetCellVector(row, col, an3, an4);
                            // Diagonal positions weigh the same as in the row > col case, 6 or 3.
                            if (row != an3 && col != an3)
                            {
                                sum0 += cell[0] * 6; sum1 += cell[1] * 6; sum2 += cell[2] * 6; weightSum += 6;
                            }
                            else
                            { sum0 += cell[0] * 3; sum1 += cell[1] * 3; sum2 += cell[2] * 3; weightSum += 3; }
                        }
                    else if (an3 > an4)
                    {
                        cell = GetCellVector(row, col, an3, an4);
                        // Since row == col, testing row against an3 and col against an4 covers all
                        // four comparisons. For row = col = 4, (7, 1) weighs 12 and (7, 4) weighs
                        // 6.
                        if (row != an3 && col != an4)
                        {
                            sum0 += cell[0] * 12; sum1 += cell[1] * 12; sum2 += cell[2] * 12; weightSum += 12;
                        }
                        else
                        { sum0 += cell[0] * 6; sum1 += cell[1] * 6; sum2 += cell[2] * 6; weightSum += 6; }
                    }
                    else if (an3 < an4)
                    {
                        cell = GetCellVector(row, col, an3, an4);
                        // Above the diagonal, the weight is 4 without overlap and 2 when either
                        // index equals row.
                        if (row != an3 && col != an4)
                        {
                            sum0 += cell[0] * 4; sum1 += cell[1] * 4; sum2 += cell[2] * 4; weightSum += 4;
                        }
                        else
                        { sum0 += cell[0] * 2; sum1 += cell[1] * 2; sum2 += cell[2] * 2; weightSum += 2; }
                    }
                    else
                    {
                        cell = GetCellVector(row, col, an3, an4);
                        // The block's own diagonal position (row, row) gets the smallest weight,
                        // 1; every other diagonal position gets 6.
                        if (row != an3)
                        {
                            sum0 += cell[0] * 6; sum1 += cell[1] * 6; sum2 += cell[2] * 6; weightSum += 6;
                        }
                        else
                        { sum0 += cell[0] * 1; sum1 += cell[1] * 1; sum2 += cell[2] * 1; weightSum++; }
                    }
                }
            }
        }
        // sum0 is double, so dividing by the int weightSum is a floating-point division, not an
        // integer one.
        result[0] = sum0 / weightSum;
        result[1] = sum1 / weightSum;
        result[2] = sum2 / weightSum;
        double[] averages = result;
        return averages;
    }

    /// <summary>
    /// Creates a 13 by 13 table with a new RegisterBlock per (row, col). Each entry is filled from
    /// that block's averaged vector over activeMask and from the share of activeMask within
    /// totalMask. When normalize is true, the scalars are first divided by 2 * scale, and scale = 0
    /// then makes them infinite or NaN. A full table calls GetCellVector up to 169 times for each
    /// of its 169 entries, 28,561 reads at most.
    /// </summary>
    public static RegisterBlock[,] BuildStateTable(bool flag, bool normalize, double scale, double valueA, double valueB, double valueC, double valueD, bool[,] totalMask, bool[,] activeMask, double overrideValue)
    {
        RegisterBlock[,] table = new RegisterBlock[13, 13];
        double[] vector = new double[3];
        double totalCount = 0, activeCount = 0, C30 = 0, a30 = 0, d30 = 0, b03 = 0, e03 = 0, l30 = 0, L30 = 0, k30 = 0, Em30 = 0, I30 = 0, h00 = 0, h03 = 0, Kp30 = 0, d30V = 0;
        int an3, an4;
        RegisterBlock[,] result;

        // Em30 is the smaller of valueA and valueB (the effective stack), and valueA when they are
        // equal. It is taken before normalization and then scaled with the rest. For example, A=4,
        // B=6 and scale=1.5 give Em30=4, then 4/3, as A becomes 4/3.
        if (valueA > valueB)
            Em30 = valueB;
        else
            Em30 = valueA;
        // Only the four scalars and Em30 are scaled. The averaged vector and the count share are
        // used unchanged, so l30, b03, I30, h00 and h03 do not depend on normalize.
        if (normalize == true)
        {
            valueA = valueA / (scale * 2);
            valueB = valueB / (scale * 2);
            valueC = valueC / (scale * 2);
            valueD = valueD / (scale * 2);
            Em30 = Em30 / (scale * 2);
        }
        for (an3 = 0; an3 < 13; an3++)
            for (an4 = 0; an4 < 13; an4++)
            {
                // Every position gets a fresh RegisterBlock, so no two entries share an object.
                table[an3, an4] = new RegisterBlock();
                // vector is a new array on each call. Component 0 multiplies L30, component 1
                // multiplies k30 and component 2 multiplies Kp30 in d30.
                vector = ComputeAverageVector(an3, an4, activeMask);
                l30 = vector[1];
                b03 = vector[0];
                I30 = vector[2];
                // Both mask sums are taken for the same block. If the total sum is 0, the double
                // division below gives NaN or infinity.
                totalCount = SumPairCounts(an3, an4, totalMask);
                activeCount = SumPairCounts(an3, an4, activeMask);
                h00 = activeCount / totalCount;
                // h03 is the complement of the active share, so h00 + h03 is 1 and a30 is a
                // weighted blend of e03 and d30.
                h03 = 1 - h00;
                // e03, L30, k30 and Kp30 do not depend on the block, so they hold the same values
                // in every entry of one table.
                e03 = valueA + valueD;
                L30 = valueA + Em30;
                k30 = valueA;
                // Kp30 is 0 whenever valueA <= valueB, because Em30 then equals valueA, so the
                // third vector component drops out of d30.
                Kp30 = valueA - Em30;
                d30 = L30 * b03 + k30 * l30 + Kp30 * I30;
                // Example without normalization: A = 10, B = 6, C = 2, D = 3, vector (0.5, 0.3,
                // 0.2), counts 4 of 16. Then h00 = 0.25, e03 = 13, L30 = 16, k30 = 10, Kp30 = 4,
                // d30 = 8 + 3 + 0.8 = 11.8, a30 = 0.75 * 13 + 0.25 * 11.8 = 12.7, d30V = 8 and C30
                // = 4.7.
                a30 = h03 * e03 + h00 * d30;
                d30V = valueA - valueC;
                // Only a positive overrideValue replaces valueA - valueC; 0 or a negative value
                // keeps it. The override is not divided by 2 * scale, even when normalize is true.
                // With the numbers above and an override of 5, C30 becomes 7.7.
                if (overrideValue > 0)
                    d30V = overrideValue;
                C30 = a30 - d30V;
                // Register numbers do not follow computation order: 1 a30, 2 d30V, 3 C30, 4 d30, 5
                // h00, 6 e03, 7 h03, 8 L30, 9 b03, 10 k30, 11 l30, 12 Kp30, 13 I30.
                // ComputeStateEntry uses the same mapping, so a change here needs the same change
                // there.
                table[an3, an4].Register1(a30);
                table[an3, an4].Register2(d30V);
                table[an3, an4].Register3(C30);
                table[an3, an4].Register4(d30);
                table[an3, an4].Register10(k30);
                table[an3, an4].Register8(L30);
                table[an3, an4].Register12(Kp30);
                table[an3, an4].Register6(e03);
                table[an3, an4].Register5(h00);
                table[an3, an4].Register11(l30);
                table[an3, an4].Register9(b03);
                table[an3, an4].Register13(I30);
                table[an3, an4].Register7(h03);
            }
        result = table;
        return result;
    }

    /// <summary>
    /// Creates a 13 by 13 table of new ParameterBlock entries from a single mask, with no count
    /// share and no override. Each entry holds the vector-weighted sum s30, the difference K30 =
    /// valueA - valueC and q30 = s30 - K30, plus the parts they are built from. valueB only decides
    /// Em30.
    /// </summary>
    public static ParameterBlock[,] BuildSummaryTable(bool flag, bool normalize, double scale, double valueA, double valueB, double valueC, double valueD, bool[,] mask)
    {
        ParameterBlock[,] table = new ParameterBlock[13, 13];
        double[] vector = new double[3];
        double s3 = 0, K30 = 0, b03 = 0, e03 = 0, l30 = 0, Em30 = 0, s30 = 0, O03 = 0, B03 = 0, q30 = 0;
        int an3, an4;
        ParameterBlock[,] result;

        // Em30 is chosen before scaling, as in BuildStateTable, so it stays the minimum of the
        // scaled A and B.
        if (valueA > valueB)
            Em30 = valueB;
        else
            Em30 = valueA;
        if (normalize == true)
        {
            valueA = valueA / (scale * 2);
            valueB = valueB / (scale * 2);
            valueC = valueC / (scale * 2);
            valueD = valueD / (scale * 2);
            Em30 = Em30 / (scale * 2);
        }
        for (an3 = 0; an3 < 13; an3++)
            for (an4 = 0; an4 < 13; an4++)
            {
                table[an3, an4] = new ParameterBlock();
                // Each of the 169 entries averages over the same mask, so only the block index
                // (an3, an4) changes the vector.
                vector = ComputeAverageVector(an3, an4, mask);
                s3 = vector[1];
                b03 = vector[0];
                O03 = vector[2];
                // e03 here equals L30 in BuildStateTable (valueA + Em30). So s30 equals d30 of a
                // state table built with the same scalars and with this mask as activeMask, and
                // K30 equals d30V without an override.
                e03 = valueA + Em30;
                l30 = valueA;
                B03 = valueA - Em30;
                // With A = 10, B = 6, C = 2 and vector (0.5, 0.3, 0.2): s30 = 16 * 0.5 + 10 * 0.3
                // + 4 * 0.2 = 11.8, K30 = 8 and q30 = 3.8.
                s30 = e03 * b03 + l30 * s3 + B03 * O03;
                K30 = valueA - valueC;
                q30 = s30 - K30;
                // Slot numbers: 1 s30, 2 K30, 3 q30, 4 e03, 5 b03, 6 l30, 7 s3, 8 B03, 9 O03.
                // ComputeSummaryEntry follows the same mapping.
                table[an3, an4].Slot1(s30);
                table[an3, an4].Slot2(K30);
                table[an3, an4].Slot3(q30);
                table[an3, an4].Slot6(l30);
                table[an3, an4].Slot4(e03);
                table[an3, an4].Slot8(B03);
                table[an3, an4].Slot7(s3);
                table[an3, an4].Slot5(b03);
                table[an3, an4].Slot9(O03);
            }
        result = table;
        return result;
    }

    /// <summary>
    /// Computes the one RegisterBlock that BuildStateTable puts at (row, col), using the same
    /// formulas and register mapping under different local names: i03 for e03, Or30 for k30, and
    /// t30 and h30 for the two counts. As long as blockGrids is not changed between calls, equal
    /// arguments give equal values, so a single entry costs one average instead of 169. row and col
    /// must lie within the bounds blockGrids was filled for.
    /// </summary>
    public static RegisterBlock ComputeStateEntry(bool flag, bool normalize, double scale, double valueA, double valueB, double valueC, double valueD, bool[,] totalMask, bool[,] activeMask, int row, int col, double overrideValue)
    {
        RegisterBlock entry = new RegisterBlock();
        double[] vector = new double[3];
        double C30 = 0, a30 = 0, d30 = 0, b03 = 0, l30 = 0, L30 = 0, Em30 = 0, h30 = 0, t30 = 0, h00 = 0, h03 = 0, I30 = 0, i03 = 0, Or30 = 0, Kp30 = 0, d30V = 0;
        RegisterBlock act;

        // Em30 is chosen from the unscaled values and then scaled with them, as in the table
        // builders.
        if (valueA > valueB)
            Em30 = valueB;
        else
            Em30 = valueA;
        if (normalize == true)
        {
            valueA = valueA / (scale * 2);
            valueB = valueB / (scale * 2);
            valueC = valueC / (scale * 2);
            valueD = valueD / (scale * 2);
            Em30 = Em30 / (scale * 2);
        }
        vector = ComputeAverageVector(row, col, activeMask);
        l30 = vector[1];
        b03 = vector[0];
        I30 = vector[2];
        t30 = SumPairCounts(row, col, totalMask);
        h30 = SumPairCounts(row, col, activeMask);
        // Active share of the block; a zero total count makes it NaN or infinite, as in
        // BuildStateTable.
        h00 = h30 / t30;
        h03 = 1 - h00;
        i03 = valueA + valueD;
        L30 = valueA + Em30;
        Or30 = valueA;
        Kp30 = valueA - Em30;
        d30 = L30 * b03 + Or30 * l30 + Kp30 * I30;
        a30 = h03 * i03 + h00 * d30;
        d30V = valueA - valueC;
        // Same override rule as BuildStateTable: only a positive value replaces valueA - valueC,
        // and it is never scaled.
        if (overrideValue > 0)
            d30V = overrideValue;
        C30 = a30 - d30V;
        // The register mapping must match BuildStateTable so that single entries and table entries
        // can be used interchangeably.
        entry.Register1(a30);
        entry.Register2(d30V);
        entry.Register3(C30);
        entry.Register4(d30);
        entry.Register10(Or30);
        entry.Register8(L30);
        entry.Register12(Kp30);
        entry.Register6(i03);
        entry.Register5(h00);
        entry.Register11(l30);
        entry.Register9(b03);
        entry.Register13(I30);
        entry.Register7(h03);
        act = entry;
        return act;
    }

    /// <summary>
    /// Computes the ParameterBlock that BuildSummaryTable puts at (row, col). Here k30 stands for
    /// s3 and L30 for l30, and the slot mapping is the same.
    /// </summary>
    public static ParameterBlock ComputeSummaryEntry(bool flag, bool normalize, double scale, double valueA, double valueB, double valueC, double valueD, bool[,] mask, int row, int col)
    {
        ParameterBlock entry = new ParameterBlock();
        double[] vector = new double[3];
        double K30 = 0, q30 = 0, L30 = 0, k30 = 0, s30 = 0, b03 = 0, e03 = 0, O03 = 0, B03 = 0, Em30 = 0;
        ParameterBlock act;

        if (valueA > valueB)
            Em30 = valueB;
        else
            Em30 = valueA;
        if (normalize == true)
        {
            valueA = valueA / (scale * 2);
            valueB = valueB / (scale * 2);
            valueC = valueC / (scale * 2);
            valueD = valueD / (scale * 2);
            Em30 = Em30 / (scale * 2);
        }
        vector = ComputeAverageVector(row, col, mask);
        k30 = vector[1];
        b03 = vector[0];
        O03 = vector[2];
        e03 = valueA + Em30;
        L30 = valueA;
        B03 = valueA - Em30;
        // Same formula as s30 in BuildSummaryTable: (valueA + Em30) times component 0, plus valueA
        // times component 1, plus (valueA - Em30) times component 2.
        s30 = e03 * b03 + L30 * k30 + B03 * O03;
        K30 = valueA - valueC;
        q30 = s30 - K30;
        entry.Slot1(s30);
        entry.Slot2(K30);
        entry.Slot3(q30);
        entry.Slot6(L30);
        entry.Slot4(e03);
        entry.Slot8(B03);
        entry.Slot7(k30);
        entry.Slot5(b03);
        entry.Slot9(O03);
        act = entry;
        return act;
    }

    /// <summary>
    /// Uses the same position weights as ComputeAverageVector, each multiplied by weights[an3,
    /// an4], so weights must be at least 13 by 13 like mask. For row = 5, col = 2 and weights[8, 3]
    /// = 0.5, position (8, 3) counts 12 * 0.5 = 6. weightSum is a double here, and when it is not
    /// positive the method returns zeros instead of dividing: for an empty mask, all-zero weights,
    /// or weights that cancel out.
    /// </summary>
    private static double[] ComputeWeightedAverage(int row, int col, bool[,] mask, double[,] weights)
    {
        double[] cell = new double[3];
        double[] averages;
        double weightSum, sum0, sum1, sum2;
        int an3, an4;
        double[] result;
        // This zero vector is the result when the total weight is not positive. It is a new array
        // on each call, so writing into it does not touch blockGrids.
        double[] empty = new double[3];
        averages = empty;
        weightSum = 0;
        sum0 = 0;
        sum1 = 0;
        sum2 = 0;
        for (an3 = 0; an3 < 13; an3++)
        {
            for (an4 = 0; an4 < 13; an4++)
            {
                if (mask[an3, an4] == true)
                {

                    // Same three-case if nesting as ComputeAverageVector, and the else branches
                    // bind the same way.
                    if (row > col)
                        if (an3 > an4)
                        {
                            cell = GetCellVector(row, col, an3, an4);
                            // The integer factors 12, 7 and 9 match the row > col table of
                            // ComputeAverageVector; only the extra weights factor differs.
                            if (row != an3 && col != an4 && row != an4 && col != an3)
                            { sum0 += cell[0] * 12 * weights[an3, an4]; sum1 += cell[1] * 12 * weights[an3, an4]; sum2 += cell[2] * 12 * weights[an3, an4]; weightSum += 12 * weights[an3, an4]; }
                            else if (row == an3 && col == an4)
                            { sum0 += cell[0] * 7 * weights[an3, an4]; sum1 += cell[1] * 7 * weights[an3, an4]; sum2 += cell[2] * 7 * weights[an3, an4]; weightSum += 7 * weights[an3, an4]; }
                            else
                            { sum0 += cell[0] * 9 * weights[an3, an4]; sum1 += cell[1] * 9 * weights[an3, an4]; sum2 += cell[2] * 9 * weights[an3, an4]; weightSum += 9 * weights[an3, an4]; }
                        }
                        else if (an3 < an4)
                        {
                            cell = GetCellVector(row, col, an3, an4);
                            if (row != an3 && col != an4 && row != an4 && col != an3)
                            { sum0 += cell[0] * 4 * weights[an3, an4]; sum1 += cell[1] * 4 * weights[an3, an4]; sum2 += cell[2] * 4 * weights[an3, an4]; weightSum += 4 * weights[an3, an4]; }
                            else if (row == an4 && col == an3)
                            { sum0 += cell[0] * 2 * weights[an3, an4]; sum1 += cell[1] * 2 * weights[an3, an4]; sum2 += cell[2] * 2 * weights[an3, an4]; weightSum += 2 * weights[an3, an4]; }
                            else
                            { sum0 += cell[0] * 3 * weights[an3, an4]; sum1 += cell[1] * 3 * weights[an3, an4]; sum2 += cell[2] * 3 * weights[an3, an4]; weightSum += 3 * weights[an3, an4]; }
                        }
                        else
                        {
                            cell = GetCellVector(row, col, an3, an4);
                            if (row != an3 && col != an3)
                            { sum0 += cell[0] * 6 * weights[an3, an4]; sum1 += cell[1] * 6 * weights[an3, an4]; sum2 += cell[2] * 6 * weights[an3, an4]; weightSum += 6 * weights[an3, an4]; }
                            else
                            { sum0 += cell[0] * 3 * weights[an3, an4]; sum1 += cell[1] * 3 * weights[an3, an4]; sum2 += cell[2] * 3 * weights[an3, an4]; weightSum += 3 * weights[an3, an4]; }
                        }
                    else
                        if (row < col)
                        if (an3 > an4)
                        {
                            cell = GetCellVector(row, col, an3, an4);
                            if (row != an3 && col != an4 && row != an4 && col != an3)
                            {
                                sum0 += cell[0] * 12 * weights[an3, an4]; sum1 += cell[1] * 12 * weights[an3, an4]; sum2 += cell[2] * 12 * weights[an3, an4]; weightSum += 12 * weights[an3, an4];
                            }
                            else
                                if (row == an4 && col == an3)
                            { sum0 += cell[0] * 6 * weights[an3, an4]; sum1 += cell[1] * 6 * weights[an3, an4]; sum2 += cell[2] * 6 * weights[an3, an4]; weightSum += 6 * weights[an3, an4]; }
                            else
                            { sum0 += cell[0] * 9 * weights[an3, an4]; sum1 += cell[1] * 9 * weights[an3, an4]; sum2 += cell[2] * 9 * weights[an3, an4]; weightSum += 9 * weights[an3, an4]; }
                        }
                        else if (an3 < an4)
                        {
                            cell = GetCellVector(row, col, an3, an4);
                            if (row != an3 && col != an4 && row != an4 && col != an3)
                            { sum0 += cell[0] * 4 * weights[an3, an4]; sum1 += cell[1] * 4 * weights[an3, an4]; sum2 += cell[2] * 4 * weights[an3, an4]; weightSum += 4 * weights[an3, an4]; }
                            else
                                if (row == an3 && col == an4)
                            { sum0 += cell[0] * 3 * weights[an3, an4]; sum1 += cell[1] * 3 * weights[an3, an4]; sum2 += cell[2] * 3 * weights[an3, an4]; weightSum += 3 * weights[an3, an4]; }
                            else
                            { sum0 += cell[0] * 3 * weights[an3, an4]; sum1 += cell[1] * 3 * weights[an3, an4]; sum2 += cell[2] * 3 * weights[an3, an4]; weightSum += 3 * weights[an3, an4]; }
                        }
                        else
                        {
                            cell = GetCellVector(row, col, an3, an4);
                            if (row != an3 && col != an3)
                            {
                                sum0 += cell[0] * 6 * weights[an3, an4]; sum1 += cell[1] * 6 * weights[an3, an4]; sum2 += cell[2] * 6 * weights[an3, an4]; weightSum += 6 * weights[an3, an4];
                            }
                            else
                            { sum0 += cell[0] * 3 * weights[an3, an4]; sum1 += cell[1] * 3 * weights[an3, an4]; sum2 += cell[2] * 3 * weights[an3, an4]; weightSum += 3 * weights[an3, an4]; }
                        }
                    else if (an3 > an4)
                    {
                        cell = GetCellVector(row, col, an3, an4);
                        if (row != an3 && col != an4)
                        {
                            sum0 += cell[0] * 12 * weights[an3, an4]; sum1 += cell[1] * 12 * weights[an3, an4]; sum2 += cell[2] * 12 * weights[an3, an4]; weightSum += 12 * weights[an3, an4];
                        }
                        else
                        { sum0 += cell[0] * 6 * weights[an3, an4]; sum1 += cell[1] * 6 * weights[an3, an4]; sum2 += cell[2] * 6 * weights[an3, an4]; weightSum += 6 * weights[an3, an4]; }
                    }
                    else if (an3 < an4)
                    {
                        cell = GetCellVector(row, col, an3, an4);
                        if (row != an3 && col != an4)
                        {
                            sum0 += cell[0] * 4 * weights[an3, an4]; sum1 += cell[1] * 4 * weights[an3, an4]; sum2 += cell[2] * 4 * weights[an3, an4]; weightSum += 4 * weights[an3, an4];
                        }
                        else
                        { sum0 += cell[0] * 2 * weights[an3, an4]; sum1 += cell[1] * 2 * weights[an3, an4]; sum2 += cell[2] * 2 * weights[an3, an4]; weightSum += 2 * weights[an3, an4]; }
                    }
                    else
                    {
                        cell = GetCellVector(row, col, an3, an4);
                        if (row != an3)
                        {
                            sum0 += cell[0] * 6 * weights[an3, an4]; sum1 += cell[1] * 6 * weights[an3, an4]; sum2 += cell[2] * 6 * weights[an3, an4]; weightSum += 6 * weights[an3, an4];
                        }
                        else
                        { sum0 += cell[0] * 1 * weights[an3, an4]; sum1 += cell[1] * 1 * weights[an3, an4]; sum2 += cell[2] * 1 * weights[an3, an4]; weightSum += 1 * weights[an3, an4]; }
                    }
                }
            }
        }
        // A negative total weight also skips the division and leaves the zero vector.
        if (weightSum > 0)
        {
            averages[0] = sum0 / weightSum;
            averages[1] = sum1 / weightSum;
            averages[2] = sum2 / weightSum;
        }
        result = averages;
        return result;
    }

    /// <summary>
    /// Works like ComputeWeightedAverage, but each position's weight is the base weight times
    /// weights[an3, an4] times factors[an3, an4], and factors must also be at least 13 by 13. For
    /// row = 5, col = 2, weights[8, 3] = 0.5 and factors[8, 3] = 2, position (8, 3) counts 12 * 0.5
    /// * 2 = 12, the same as in ComputeAverageVector. A zero in either matrix drops that position
    /// from the average.
    /// </summary>
    private static double[] ComputeDoubleWeightedAverage(int row, int col, bool[,] mask, double[,] weights, double[,] factors)
    {
        double[] cell = new double[3];
        double[] averages;
        double weightSum, sum0, sum1, sum2;
        int an3, an4;
        double[] result;
        double[] empty = new double[3];
        averages = empty;
        weightSum = 0;
        sum0 = 0;
        sum1 = 0;
        sum2 = 0;
        for (an3 = 0; an3 < 13; an3++)
        {
            for (an4 = 0; an4 < 13; an4++)
            {
                if (mask[an3, an4] == true)
                {
                    // Same nesting and the same integer weight table as the other two averaging
                    // methods.
                    if (row > col)
                        if (an3 > an4)
                        {
                            cell = GetCellVector(row, col, an3, an4);
                            if (row != an3 && col != an4 && row != an4 && col != an3)
                            { sum0 += cell[0] * 12 * weights[an3, an4] * factors[an3, an4]; sum1 += cell[1] * 12 * weights[an3, an4] * factors[an3, an4]; sum2 += cell[2] * 12 * weights[an3, an4] * factors[an3, an4]; weightSum += 12 * weights[an3, an4] * factors[an3, an4]; }
                            else if (row == an3 && col == an4)
                            { sum0 += cell[0] * 7 * weights[an3, an4] * factors[an3, an4]; sum1 += cell[1] * 7 * weights[an3, an4] * factors[an3, an4]; sum2 += cell[2] * 7 * weights[an3, an4] * factors[an3, an4]; weightSum += 7 * weights[an3, an4] * factors[an3, an4]; }
                            else
                            { sum0 += cell[0] * 9 * weights[an3, an4] * factors[an3, an4]; sum1 += cell[1] * 9 * weights[an3, an4] * factors[an3, an4]; sum2 += cell[2] * 9 * weights[an3, an4] * factors[an3, an4]; weightSum += 9 * weights[an3, an4] * factors[an3, an4]; }
                        }
                        else if (an3 < an4)
                        {
                            cell = GetCellVector(row, col, an3, an4);
                            if (row != an3 && col != an4 && row != an4 && col != an3)
                            { sum0 += cell[0] * 4 * weights[an3, an4] * factors[an3, an4]; sum1 += cell[1] * 4 * weights[an3, an4] * factors[an3, an4]; sum2 += cell[2] * 4 * weights[an3, an4] * factors[an3, an4]; weightSum += 4 * weights[an3, an4] * factors[an3, an4]; }
                            else if (row == an4 && col == an3)
                            { sum0 += cell[0] * 2 * weights[an3, an4] * factors[an3, an4]; sum1 += cell[1] * 2 * weights[an3, an4] * factors[an3, an4]; sum2 += cell[2] * 2 * weights[an3, an4] * factors[an3, an4]; weightSum += 2 * weights[an3, an4] * factors[an3, an4]; }
                            else
                            { sum0 += cell[0] * 3 * weights[an3, an4] * factors[an3, an4]; sum1 += cell[1] * 3 * weights[an3, an4] * factors[an3, an4]; sum2 += cell[2] * 3 * weights[an3, an4] * factors[an3, an4]; weightSum += 3 * weights[an3, an4] * factors[an3, an4]; }
                        }
                        else
                        {
                            cell = GetCellVector(row, col, an3, an4);
                            if (row != an3 && col != an3)
                            { sum0 += cell[0] * 6 * weights[an3, an4] * factors[an3, an4]; sum1 += cell[1] * 6 * weights[an3, an4] * factors[an3, an4]; sum2 += cell[2] * 6 * weights[an3, an4] * factors[an3, an4]; weightSum += 6 * weights[an3, an4] * factors[an3, an4]; }
                            else
                            { sum0 += cell[0] * 3 * weights[an3, an4] * factors[an3, an4]; sum1 += cell[1] * 3 * weights[an3, an4] * factors[an3, an4]; sum2 += cell[2] * 3 * weights[an3, an4] * factors[an3, an4]; weightSum += 3 * weights[an3, an4] * factors[an3, an4]; }
                        }
                    else
                        if (row < col)
                        if (an3 > an4)
                        {
                            cell = GetCellVector(row, col, an3, an4);
                            if (row != an3 && col != an4 && row != an4 && col != an3)
                            {
                                sum0 += cell[0] * 12 * weights[an3, an4] * factors[an3, an4]; sum1 += cell[1] * 12 * weights[an3, an4] * factors[an3, an4]; sum2 += cell[2] * 12 * weights[an3, an4] * factors[an3, an4]; weightSum += 12 * weights[an3, an4] * factors[an3, an4];
                            }
                            else
                                if (row == an4 && col == an3)
                            { sum0 += cell[0] * 6 * weights[an3, an4] * factors[an3, an4]; sum1 += cell[1] * 6 * weights[an3, an4] * factors[an3, an4]; sum2 += cell[2] * 6 * weights[an3, an4] * factors[an3, an4]; weightSum += 6 * weights[an3, an4] * factors[an3, an4]; }
                            else
                            { sum0 += cell[0] * 9 * weights[an3, an4] * factors[an3, an4]; sum1 += cell[1] * 9 * weights[an3, an4] * factors[an3, an4]; sum2 += cell[2] * 9 * weights[an3, an4] * factors[an3, an4]; weightSum += 9 * weights[an3, an4] * factors[an3, an4]; }
                        }
                        else if (an3 < an4)
                        {
                            cell = GetCellVector(row, col, an3, an4);
                            if (row != an3 && col != an4 && row != an4 && col != an3)
                            { sum0 += cell[0] * 4 * weights[an3, an4] * factors[an3, an4]; sum1 += cell[1] * 4 * weights[an3, an4] * factors[an3, an4]; sum2 += cell[2] * 4 * weights[an3, an4] * factors[an3, an4]; weightSum += 4 * weights[an3, an4] * factors[an3, an4]; }
                            else
                                if (row == an3 && col == an4)
                            { sum0 += cell[0] * 3 * weights[an3, an4] * factors[an3, an4]; sum1 += cell[1] * 3 * weights[an3, an4] * factors[an3, an4]; sum2 += cell[2] * 3 * weights[an3, an4] * factors[an3, an4]; weightSum += 3 * weights[an3, an4] * factors[an3, an4]; }
                            else
                            { sum0 += cell[0] * 3 * weights[an3, an4] * factors[an3, an4]; sum1 += cell[1] * 3 * weights[an3, an4] * factors[an3, an4]; sum2 += cell[2] * 3 * weights[an3, an4] * factors[an3, an4]; weightSum += 3 * weights[an3, an4] * factors[an3, an4]; }
                        }
                        else
                        {
                            cell = GetCellVector(row, col, an3, an4);
                            if (row != an3 && col != an3)
                            {
                                sum0 += cell[0] * 6 * weights[an3, an4] * factors[an3, an4]; sum1 += cell[1] * 6 * weights[an3, an4] * factors[an3, an4]; sum2 += cell[2] * 6 * weights[an3, an4] * factors[an3, an4]; weightSum += 6 * weights[an3, an4] * factors[an3, an4];
                            }
                            else
                            { sum0 += cell[0] * 3 * weights[an3, an4] * factors[an3, an4]; sum1 += cell[1] * 3 * weights[an3, an4] * factors[an3, an4]; sum2 += cell[2] * 3 * weights[an3, an4] * factors[an3, an4]; weightSum += 3 * weights[an3, an4] * factors[an3, an4]; }
                        }
                    else if (an3 > an4)
                    {
                        cell = GetCellVector(row, col, an3, an4);
                        if (row != an3 && col != an4)
                        {
                            sum0 += cell[0] * 12 * weights[an3, an4] * factors[an3, an4]; sum1 += cell[1] * 12 * weights[an3, an4] * factors[an3, an4]; sum2 += cell[2] * 12 * weights[an3, an4] * factors[an3, an4]; weightSum += 12 * weights[an3, an4] * factors[an3, an4];
                        }
                        else
                        { sum0 += cell[0] * 6 * weights[an3, an4] * factors[an3, an4]; sum1 += cell[1] * 6 * weights[an3, an4] * factors[an3, an4]; sum2 += cell[2] * 6 * weights[an3, an4] * factors[an3, an4]; weightSum += 6 * weights[an3, an4] * factors[an3, an4]; }
                    }
                    else if (an3 < an4)
                    {
                        cell = GetCellVector(row, col, an3, an4);
                        if (row != an3 && col != an4)
                        {
                            sum0 += cell[0] * 4 * weights[an3, an4] * factors[an3, an4]; sum1 += cell[1] * 4 * weights[an3, an4] * factors[an3, an4]; sum2 += cell[2] * 4 * weights[an3, an4] * factors[an3, an4]; weightSum += 4 * weights[an3, an4] * factors[an3, an4];
                        }
                        else
                        { sum0 += cell[0] * 2 * weights[an3, an4] * factors[an3, an4]; sum1 += cell[1] * 2 * weights[an3, an4] * factors[an3, an4]; sum2 += cell[2] * 2 * weights[an3, an4] * factors[an3, an4]; weightSum += 2 * weights[an3, an4] * factors[an3, an4]; }
                    }
                    else
                    {
                        cell = GetCellVector(row, col, an3, an4);
                        if (row != an3)
                        {
                            sum0 += cell[0] * 6 * weights[an3, an4] * factors[an3, an4]; sum1 += cell[1] * 6 * weights[an3, an4] * factors[an3, an4]; sum2 += cell[2] * 6 * weights[an3, an4] * factors[an3, an4]; weightSum += 6 * weights[an3, an4] * factors[an3, an4];
                        }
                        else
                        { sum0 += cell[0] * 1 * weights[an3, an4] * factors[an3, an4]; sum1 += cell[1] * 1 * weights[an3, an4] * factors[an3, an4]; sum2 += cell[2] * 1 * weights[an3, an4] * factors[an3, an4]; weightSum += 1 * weights[an3, an4] * factors[an3, an4]; }
                    }
                }
            }
        }
        // A non-positive total weight returns the zero vector created above, as in
        // ComputeWeightedAverage.
        if (weightSum > 0)
        {
            averages[0] = sum0 / weightSum;
            averages[1] = sum1 / weightSum;
            averages[2] = sum2 / weightSum;
        }
        result = averages;
        return result;
    }

    /// <summary>
    /// Adds up the same position weights that ComputeWeightedAverage would put into weightSum for
    /// this row, col, mask and weights. It reads no cell vectors, so it never triggers the fill of
    /// blockGrids. The total is divided by the fixed constant 1225. For row = 5, col = 2 and a mask
    /// with only (8, 3) true and weight 1, total is 12 and the result is 12 / 1225, about 0.0098.
    /// </summary>
    private static double ComputeNormalizedSum(int row, int col, bool[,] mask, double[,] weights)
    {
        double normalized = 0, total = 0;
        int ib, jb;
        double result;

        // The loops cover exactly 13 by 13 positions, so mask and weights must be at least that
        // size.
        for (ib = 0; ib < 13; ib++)
        {
            for (jb = 0; jb < 13; jb++)
            {
                if (mask[ib, jb] == true)
                {
                    // Unlike the averaging methods, the overlap test comes first. A position
                    // sharing an index with row or col takes the branches below; any other
                    // position takes the 12, 4 or 6 weights at the end.
                    if (row == ib || row == jb || col == ib || col == jb)
                    {
                        if (row > col)
                        {
                            if (ib > jb)
                            {
                                // The exact match (row, col) weighs 7 and other overlaps 9, as in
                                // ComputeAverageVector.
                                if (row == ib && col == jb)
                                    total += 7 * weights[ib, jb];
                                else
                                    total += 9 * weights[ib, jb];
                            }
                            else if (ib < jb)
                            {
                                // The transpose (col, row) weighs 2; any other overlapping
                                // position above the diagonal weighs 3.
                                if (row == jb && col == ib)
                                    total += 2 * weights[ib, jb];
                                else
                                    total += 3 * weights[ib, jb];
                            }
                            else
                            {
                                // An overlapping diagonal position weighs 3.
                                total += 3 * weights[ib, jb];
                            }
                        }
                        else if (row < col)
                        {
                            if (ib > jb)
                            {
                                // For row < col the transpose (col, row) weighs 6; other overlaps
                                // below the diagonal weigh 9.
                                if (row == jb && col == ib)
                                    total += 6 * weights[ib, jb];
                                else
                                    total += 9 * weights[ib, jb];
                            }
                            else if (ib < jb)
                            {
                                // Both branches add 3, so every overlapping above-diagonal
                                // position weighs 3.
                                if (row == ib && col == jb)
                                    total += 3 * weights[ib, jb];
                                else
                                    total += 3 * weights[ib, jb];
                            }
                            else
                            {
                                total += 3 * weights[ib, jb];
                            }
                        }
                        else
                        {
                            // With row == col, an overlap means one index equals row. The weight
                            // is 6 below the diagonal, 2 above, and 1 for (row, row) itself, the
                            // only diagonal position that can overlap.
                            if (ib > jb)
                            {
                                total += 6 * weights[ib, jb];
                            }
                            else if (ib < jb)
                            {
                                total += 2 * weights[ib, jb];
                            }
                            else
                            {
                                total += 1 * weights[ib, jb];
                            }
                        }
                    }
                    else
                    {
                        // Without overlap, the weight is 12 below the diagonal, 4 above and 6 on
                        // it, whatever the order of row and col.
                        if (ib > jb)
                        {
                            total += 12 * weights[ib, jb];
                        }
                        else if (ib < jb)
                        {
                            total += 4 * weights[ib, jb];
                        }
                        else
                        {
                            total += 6 * weights[ib, jb];
                        }
                    }
                }
            }
        }
        // total is already double, so the casts only make the floating-point division explicit.
        normalized = (double)total / (double)1225;
        result = normalized;
        return result;
    }
}

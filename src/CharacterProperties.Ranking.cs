/*
 * Holds a list of ulong values in pairs and offers helpers that enumerate and compare such values.
 * Each of the four constructors fills pairs, and in debug builds asserts that every value has a
 * BitCount of 2 and is not already present. EnumerateSupersets and EnumerateFiltered draw their
 * candidates from RankProbabilityEstimator and select values by bit masks. The four comparison
 * helpers resolve a string through HasAlias and then apply the matching operator.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

public sealed partial class CharacterProperties : IEnumerable<ulong>
{
    /// <summary>
    /// Yields each value from RankProbabilityEstimator.GetPermutation(0, upper, width) that contains every
    /// bit of at least one mask. A null or empty mask array yields nothing.
    /// </summary>
    private IEnumerable<ulong> EnumerateSupersets(ulong[] masks, ulong upper, int width)
    {
        // combined is the OR of every mask, so a candidate sharing no bit with it is skipped
        // before the per-mask loop runs.
        ulong combined = 0uL;
        if (masks == null || masks.Length == 0)
        {
            yield break;
        }
        foreach (ulong mask in masks)
        {
            combined |= mask;
        }
        foreach (ulong candidate in RankProbabilityEstimator.GetPermutation(0uL, upper, width))
        {
            if ((candidate & combined) == 0uL)
            {
                continue;
            }
            foreach (ulong mask in masks)
            {
                // For example, mask 0b0101 and candidate 0b0111 give 0b0101, which equals the
                // mask, so the candidate is yielded. The break ensures that each candidate is
                // yielded at most once, even when several masks match.
                if ((mask & candidate) == mask)
                {
                    yield return candidate;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Yields at most one value per bucket: the first one that holds every required bit and no
    /// excluded bit. For example, with required 0b0010 and excluded 0b0100, 0b0110 is rejected,
    /// 0b0011 is yielded, and the bucket ends there.
    /// </summary>
    private IEnumerable<ulong> EnumerateFiltered(ulong required, ulong excluded)
    {
        foreach (ulong[] bucket in RankProbabilityEstimator.Buckets)
        {
            foreach (ulong value in bucket)
            {
                if ((value & required) == required && (value & excluded) == 0uL)
                {
                    yield return value;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Copies the values of g.pairs into this instance's own list.
    /// </summary>
    public CharacterProperties(CharacterProperties g)
    {
        foreach (ulong current in g.pairs)
        {
            // The check runs in debug builds only. In release builds, duplicates and values
            // failing the BitCount test are still added.
            Debug.Assert(RankProbabilityEstimator.BitCount(current) == 2 && !this.pairs.Contains(current));
            this.pairs.Add(current);
        }
    }

    public CharacterProperties(ulong[] g)
    {
        ulong[] array = g;
        for (int i = 0; i < array.Length; i++)
        {
            ulong num = array[i];
            Debug.Assert(RankProbabilityEstimator.BitCount(num) == 2 && !this.pairs.Contains(num));
            this.pairs.Add(num);
        }
    }

    public CharacterProperties(ulong g)
    {
        Debug.Assert(RankProbabilityEstimator.BitCount(g) == 2 && !this.pairs.Contains(g));
        this.pairs.Add(g);
    }

    public CharacterProperties(List<ulong> g)
    {
        foreach (ulong current in g)
        {
            Debug.Assert(RankProbabilityEstimator.BitCount(current) == 2 && !this.pairs.Contains(current));
            this.pairs.Add(current);
        }
    }

    /// <summary>
    /// The initializer runs before any constructor body, so the list exists when the constructors
    /// add to it.
    /// </summary>
    private List<ulong> pairs = new List<ulong>();

    /// <summary>
    /// LessThan and GreaterOrEqual compare against WeakestClass, while LessOrEqual and GreaterThan
    /// compare against StrongestClass. Without an alias, each helper asserts in debug builds and
    /// returns null.
    /// </summary>
    internal static CharacterProperties LessThan(CharacterProperties a, string b)
    {
        if (CharacterProperties.HasAlias(b))
        {
            return a < CharacterProperties.WeakestClass(b);
        }
        Debug.Assert(false);

        return null;
    }

    internal static CharacterProperties LessOrEqual(CharacterProperties a, string b)
    {
        if (CharacterProperties.HasAlias(b))
        {
            return a <= CharacterProperties.StrongestClass(b);
        }
        Debug.Assert(false);

        return null;
    }

    internal static CharacterProperties GreaterThan(CharacterProperties a, string b)
    {
        if (CharacterProperties.HasAlias(b))
        {
            return a > CharacterProperties.StrongestClass(b);
        }
        Debug.Assert(false);

        return null;
    }

    internal static CharacterProperties GreaterOrEqual(CharacterProperties a, string b)
    {
        if (CharacterProperties.HasAlias(b))
        {
            return a >= CharacterProperties.WeakestClass(b);
        }
        Debug.Assert(false);

        return null;
    }
}

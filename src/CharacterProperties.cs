/*
 * Holds the static data of a class that enumerates ulong values: ulong key and value arrays, int,
 * bool, string and double arrays, lookup dictionaries keyed by ulong or string, and eighteen
 * preset instances. Readonly fields are fixed once the type is initialized, while the others may
 * be replaced later.
 */
using System.Collections;
using System.Collections.Generic;

public sealed partial class CharacterProperties : IEnumerable<ulong>, IEnumerable
{
    internal static readonly ulong[][] KeySets;
    internal static readonly ulong[] Keys;
    internal static readonly ulong[] BaseValues;
    internal static readonly ulong[] ExtraValues;
    /// <summary>
    /// Not readonly, so code in the assembly may swap these cache arrays after initialization.
    /// </summary>
    internal static ulong[] CachedKeys;
    internal static ulong[] CachedValues;
    internal static ulong[] CachedMasks;
    internal static readonly ulong[] SortedKeys;
    /// <summary>
    /// Private and writable: only this class can replace this map.
    /// </summary>
    private static Dictionary<ulong, CharInfo> InfoByKey;
    internal static readonly int[] Ranks;
    internal static readonly bool[] PrimaryFlags;
    internal static readonly bool[] SecondaryFlags;
    internal static readonly ulong[][] KeyGroups;
    internal static ulong[] WorkingKeys;
    internal static readonly string[] Names;
    private static Dictionary<string, int> IndexByName;
    internal static readonly double[] Weights;
    /// <summary>
    /// Internal and writable, unlike the readonly tables above.
    /// </summary>
    internal static Dictionary<string, RankProbabilityEstimator.LookupEntry> DescriptorsByName;
    internal static Dictionary<string, string> Aliases;
    /// <summary>
    /// Readonly, so the presets can be assigned only during type initialization.
    /// </summary>
    private static readonly CharacterProperties Preset01;
    private static readonly CharacterProperties Preset02;
    private static readonly CharacterProperties Preset03;
    private static readonly CharacterProperties Preset04;
    private static readonly CharacterProperties Preset05;
    private static readonly CharacterProperties Preset06;
    private static readonly CharacterProperties Preset07;
    private static readonly CharacterProperties Preset08;
    private static readonly CharacterProperties Preset09;
    private static readonly CharacterProperties Preset10;
    private static readonly CharacterProperties Preset11;
    private static readonly CharacterProperties Preset12;
    private static readonly CharacterProperties Preset13;
    private static readonly CharacterProperties Preset14;
    private static readonly CharacterProperties Preset15;
    private static readonly CharacterProperties Preset16;
    private static readonly CharacterProperties Preset17;
    private static readonly CharacterProperties Preset18;
    /// <summary>
    /// The empty constructor gives instances no state of their own, since every field declared here
    /// is static.
    /// </summary>
    public CharacterProperties()
    {
    }
}

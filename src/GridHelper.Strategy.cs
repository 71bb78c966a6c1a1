using System.Collections.Generic;
using UI.DLLS.HLPLib;

/// <summary>
/// The helpers of the strategy window and of the HLPLib tables.
/// </summary>
public static partial class GridHelper
{
    /// <summary>
    /// A new 13x13 grid of empty combo lists.
    /// </summary>
    public static List<ComboResult>[,] awuh()
    {
        List<ComboResult>[,] grid = new List<ComboResult>[13, 13];
        for (int i = 0; i < 13; i++)
        {
            for (int j = 0; j < 13; j++)
            {
                grid[i, j] = new List<ComboResult>();
            }
        }
        return grid;
    }
}

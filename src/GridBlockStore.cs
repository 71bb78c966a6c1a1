using System.Windows.Forms;
using System.Management;

public sealed partial class GridBlockStore
{
    /// <summary>
    /// Static, so every instance shares one store; null until assigned.
    /// </summary>
    static private double[, ][, ][] blockGrids;
}

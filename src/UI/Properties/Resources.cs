namespace UI.Properties
{
    /// <summary>
    /// The program's plain string resources.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Image key of a tree leaf that holds an item (a strategy or a setup).
        /// </summary>
        internal static string ITEM
        {
            get { return "Primitive"; }
        }

        /// <summary>
        /// Default name of a new item.
        /// </summary>
        internal static string NEW
        {
            get { return "New"; }
        }
    }
}

namespace StarstormSquared
{
    internal static class ModAssets
    {
        /// <summary>
        /// Nothing in this plug-in reads an asset bundle yet, so there is nothing to open.
        /// </summary>
        internal static void Init()
        {
        }
    }
}

namespace StarstormSquared
{
    internal static class LoadedAssets
    {
        /// <summary>
        /// Nothing in this plug-in reads a loaded asset yet, so there is nothing to load.
        /// </summary>
        internal static void LoadAssets()
        {
        }
    }
}

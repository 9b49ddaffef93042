// Plain stand-in for R2API's RecalculateStatsAPI: the event arguments that a helper names.

namespace R2API
{
    public static class RecalculateStatsAPI
    {
        public class StatHookEventArgs
        {
        }
    }
}

// Plain stand-in for another mod (SS2): its setting that turns beta content on, off unless set.

namespace SS2
{
    public static class SS2Config
    {
        public static readonly ConfiguredBool enableBeta = new();
    }

    public class ConfiguredBool
    {
        public bool value;
    }
}

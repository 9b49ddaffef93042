using Xunit;

namespace Tests
{
    public class HelperTests
    {
        [Fact]
        public void EveryDamageSourceForEnemiesHelperFindsItsTargetWithMatchingSignatures()
        {
            var (walked, faults) = HelperWalk.Walk(typeof(DamageSourceForEnemies.Plugin).Assembly);

            Assert.True(walked > 300, $"walked {walked}");
            Assert.Empty(faults);
        }
    }
}

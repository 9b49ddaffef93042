/*
 * Each assembly must have exactly the given number of Mdh helpers with a Target() method, and
 * HelperWalk must report no fault for any of them.
 */
using Xunit;

namespace Tests
{
    public class HelperTests
    {
        [Theory]
        [InlineData("DamageSourceForEnemies", 377)]
        [InlineData("StarstormSquared", 54)]
        public void EveryHelperFindsItsTargetWithMatchingSignatures(string assembly, int helpers)
        {
            var (walked, faults) = HelperWalk.Walk(System.Reflection.Assembly.Load(assembly));

            Assert.Equal(helpers, walked);
            Assert.Empty(faults);
        }
    }
}

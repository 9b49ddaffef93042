// Plain stand-in for another mod (EnemiesReturns): the types that the hook helpers name, each
// declaring the methods that their Target() looks up, with plain bodies.

namespace EnemiesReturns.Enemies.Judgement
{
    public class SetupJudgementPath
    {
        public static void AddInteractabilityToNewt() { }
        public static void BazaarAddMessageIfPlayersWithRock(RoR2.Stage stage) { }
        public static void Init() { }
        public static void RecalculateStatsAPI_GetStatCoefficients(RoR2.CharacterBody sender, R2API.RecalculateStatsAPI.StatHookEventArgs args) { }
    }
}

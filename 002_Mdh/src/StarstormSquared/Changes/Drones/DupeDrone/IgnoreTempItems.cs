/*
 * Hooks the clone drone search state's Clone method with a control-flow prefix, so the original
 * runs only when a pickup is present and that pickup is not a temporary item.
 */
using MonoDetour;
using MonoDetour.HookGen;

namespace StarstormSquared.Changes.Drones.DupeDrone;

/// <summary>
/// Allows cloning drones to ignore temporary items when trying to clone items.
/// </summary>
[MonoDetourTargets(typeof(EntityStates.CloneDrone.CloneDroneSearch), GenerateControlFlowVariants = true)]
static class IgnoreTempItems
{
    [MonoDetourHookInitialize]
    static void Setup()
    {
        Mdh.EntityStates.CloneDrone.CloneDroneSearch.Clone.ControlFlowPrefix(CheckIfTempFirst);
    }

    static MonoDetour.DetourTypes.ReturnFlow CheckIfTempFirst(EntityStates.CloneDrone.CloneDroneSearch self)
    {
        if (self.gpc != null)
        {
            if (!self.gpc.pickup.isTempItem)
            {
                return MonoDetour.DetourTypes.ReturnFlow.None;
            }
        }
        // Reached when gpc is null or its pickup is temporary; in both cases the original Clone is
        // skipped.
        return MonoDetour.DetourTypes.ReturnFlow.SkipOriginal;
    }
}

/*
 * Supplies one shared manager, named after this assembly, for hook helpers given none.
 */
namespace MonoDetour.HookGen;

internal static class DefaultMonoDetourManager
{
    internal static MonoDetourManager New() => new(typeof(DefaultMonoDetourManager).Assembly.GetName().Name!);

    internal static MonoDetourManager Instance { get; } = New();
}

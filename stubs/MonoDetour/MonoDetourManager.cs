// Working replacement for MonoDetour: the manager, its hooks and the hook initializers. The hooking
// itself is handed on to Lib.Harmony (see HookDispatch.cs).
using System;
using System.Reflection;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace MonoDetour
{
    public class MonoDetourManager
    {
        /// <summary>
        /// The id names the manager; hooks don't depend on it here.
        /// </summary>
        public MonoDetourManager(string id)
        {
        }

        /// <summary>
        /// TDetour is PrefixDetour or PostfixDetour. The hook delegate takes self (unless the target
        /// is static), then each argument by ref, then returnValue by ref on a non-void target.
        /// </summary>
        public MonoDetourHook Hook<TDetour>(MethodBase target, Delegate hook, MonoDetourConfig config = null, bool applyByDefault = true)
        {
            if (typeof(TDetour) != typeof(PrefixDetour) && typeof(TDetour) != typeof(PostfixDetour))
                throw new NotSupportedException(typeof(TDetour).FullName);
            return Add(new MonoDetourHook(target, typeof(TDetour), hook, null), applyByDefault);
        }

        public MonoDetourHook ILHook(MethodBase target, ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true) =>
            Add(new MonoDetourHook(target, null, null, manipulator), applyByDefault);

        static MonoDetourHook Add(MonoDetourHook hook, bool applyByDefault)
        {
            if (applyByDefault)
                HookDispatch.Apply(hook);
            return hook;
        }

        /// <summary>
        /// Calls every [MonoDetourHookInitialize] method of every [MonoDetourTargets] type of the
        /// assembly.
        /// </summary>
        public static void InvokeHookInitializers(Assembly assembly)
        {
            foreach (Type type in assembly.GetTypes())
            {
                if (!type.IsDefined(typeof(MonoDetourTargetsAttribute), false))
                    continue;
                foreach (MethodInfo method in type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (method.IsDefined(typeof(MonoDetourHookInitializeAttribute), false))
                        method.Invoke(null, null);
                }
            }
        }
    }

    public class MonoDetourHook
    {
        internal MonoDetourHook(MethodBase target, Type detourType, Delegate hook, ILManipulationInfo.Manipulator manipulator)
        {
            Target = target;
            DetourType = detourType;
            Hook = hook;
            Manipulator = manipulator;
        }

        internal MethodBase Target { get; }
        internal Type DetourType { get; }
        internal Delegate Hook { get; }
        internal ILManipulationInfo.Manipulator Manipulator { get; }
    }

    /// <summary>
    /// Accepted by every hook and read by none here.
    /// </summary>
    public class MonoDetourConfig
    {
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoDetourHookInitializeAttribute : Attribute
    {
    }
}

namespace MonoDetour.HookGen
{
    /// <summary>
    /// Marks a class whose [MonoDetourHookInitialize] methods InvokeHookInitializers calls.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class MonoDetourTargetsAttribute : Attribute
    {
        public MonoDetourTargetsAttribute(Type targetType)
        {
        }

        public bool GenerateControlFlowVariants { get; set; }
    }
}

namespace MonoDetour.DetourTypes
{
    public sealed class PrefixDetour
    {
    }

    public sealed class PostfixDetour
    {
    }

    /// <summary>
    /// What a control-flow prefix returns: SkipOriginal keeps the original from running.
    /// </summary>
    public enum ReturnFlow
    {
        None,
        SkipOriginal,
    }
}

namespace MonoDetour.Cil
{
    /// <summary>
    /// Handed to an IL hook's manipulator when the target's body is built.
    /// </summary>
    public class ILManipulationInfo
    {
        internal ILManipulationInfo()
        {
        }

        public delegate void Manipulator(ILManipulationInfo info);
    }
}

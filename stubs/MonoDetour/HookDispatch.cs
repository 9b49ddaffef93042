// Part of the MonoDetour working replacement: applies its hooks through Lib.Harmony. Each hooked
// method is patched once with the dispatchers below, which run the hooks applied to it in order.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using HarmonyLib;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;

namespace MonoDetour
{
    static class HookDispatch
    {
        static readonly Harmony harmony = new("MonoDetour");
        static readonly Dictionary<MethodBase, List<MonoDetourHook>> applied = new();
        static readonly MethodInfo transpiler = Method(nameof(Transpiler));

        internal static void Apply(MonoDetourHook hook)
        {
            lock (applied)
            {
                MethodBase target = hook.Target;
                bool first = !applied.TryGetValue(target, out List<MonoDetourHook> hooks);
                if (first)
                    applied[target] = hooks = new List<MonoDetourHook>();
                hooks.Add(hook);

                if (first)
                {
                    bool isVoid = target is not MethodInfo info || info.ReturnType == typeof(void);
                    harmony.Patch(target,
                        prefix: new HarmonyMethod(Method(isVoid ? nameof(PrefixVoid) : nameof(PrefixValue))),
                        postfix: new HarmonyMethod(Method(isVoid ? nameof(PostfixVoid) : nameof(PostfixValue))));
                }
                if (hook.Manipulator is not null)
                {
                    // Patching again builds the body again, so every manipulator of the target runs.
                    harmony.Unpatch(target, transpiler);
                    harmony.Patch(target, transpiler: new HarmonyMethod(transpiler));
                }
            }
        }

        static MethodInfo Method(string name) => typeof(HookDispatch).GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic);

        static MonoDetourHook[] Hooks(MethodBase target, Type detourType)
        {
            lock (applied)
                return applied.TryGetValue(target, out List<MonoDetourHook> hooks)
                    ? hooks.Where(h => h.DetourType == detourType).ToArray()
                    : Array.Empty<MonoDetourHook>();
        }

        static bool PrefixVoid(MethodBase __originalMethod, object __instance, object[] __args, out object[] __state)
        {
            object result = null;
            __state = __args;
            return RunPrefixes(__originalMethod, __instance, __args, ref result);
        }

        static bool PrefixValue(MethodBase __originalMethod, object __instance, object[] __args, out object[] __state, ref object __result)
        {
            __state = __args;
            return RunPrefixes(__originalMethod, __instance, __args, ref __result);
        }

        /// <summary>
        /// Postfixes get the arguments that the original was called with: Harmony would write a
        /// postfix's __args back over what the original wrote into a ref parameter.
        /// </summary>
        static void PostfixVoid(MethodBase __originalMethod, object __instance, object[] __state)
        {
            object result = null;
            foreach (MonoDetourHook hook in Hooks(__originalMethod, typeof(PostfixDetour)))
                Invoke(hook, __instance, __state, ref result);
        }

        static void PostfixValue(MethodBase __originalMethod, object __instance, object[] __state, ref object __result)
        {
            foreach (MonoDetourHook hook in Hooks(__originalMethod, typeof(PostfixDetour)))
                Invoke(hook, __instance, __state, ref __result);
        }

        static bool RunPrefixes(MethodBase original, object instance, object[] args, ref object result)
        {
            bool runOriginal = true;
            foreach (MonoDetourHook hook in Hooks(original, typeof(PrefixDetour)))
            {
                if (Invoke(hook, instance, args, ref result) is ReturnFlow.SkipOriginal)
                    runOriginal = false;
            }
            return runOriginal;
        }

        /// <summary>
        /// Calls the hook with self (unless the target is static), each argument and, where the
        /// delegate takes one, returnValue; what it writes by ref goes back into args and result.
        /// </summary>
        static object Invoke(MonoDetourHook hook, object instance, object[] args, ref object result)
        {
            int self = hook.Target.IsStatic ? 0 : 1;
            int count = hook.Hook.GetType().GetMethod("Invoke").GetParameters().Length;
            bool hasResult = count > self + args.Length;
            object[] values = new object[count];
            if (self == 1)
                values[0] = instance;
            Array.Copy(args, 0, values, self, args.Length);
            if (hasResult)
                values[count - 1] = result;

            object flow;
            try
            {
                flow = hook.Hook.DynamicInvoke(values);
            }
            catch (TargetInvocationException e) when (e.InnerException is not null)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }

            Array.Copy(values, self, args, 0, args.Length);
            if (hasResult)
                result = values[count - 1];
            return flow;
        }

        static IEnumerable<CodeInstruction> Transpiler(IEnumerable<CodeInstruction> instructions, MethodBase original)
        {
            MonoDetourHook[] hooks;
            lock (applied)
                hooks = applied[original].Where(h => h.Manipulator is not null).ToArray();
            foreach (MonoDetourHook hook in hooks)
                hook.Manipulator(new ILManipulationInfo());
            return instructions;
        }
    }
}

using EntityStates.LemurianMonster;
using Mdh.EntityStates.LemurianMonster.Bite;
using MonoDetour;
using System;
using System.Reflection;
#pragma warning disable IDE1006 // Naming Styles
#pragma warning disable CA1720 // Prevent sbyte
#pragma warning restore IDE1006 // Naming Styles

namespace Mdh.EntityStates.LemurianMonster.Bite {
    // Summary:
    //     This class is a MonoDetour hook/detour holder for MonoMod detour generation.
    //     Each method is for the method of the same name in the EntityStates.LemurianMonster@Bite
    //     class. Each method has prefix, postfix, and IL hook detouring options available.
    // Type: EntityStates.LemurianMonster.Bite
    internal static class FixedUpdate {
        // Summary:
        //     This is a callback hook used for prefixes to the FixedUpdate(). This can be
        //     used to modify values before the method is run.
        // Type: void FixedUpdate(Bite self)
        public delegate void PrefixSignature(global::EntityStates.LemurianMonster.Bite self);

        // Summary:
        //     Adds a callback hook to the start of EntityStates.LemurianMonster.Bite.FixedUpdate()
        // Type: Prefix void FixedUpdate(Bite self)
        public static MonoDetourHook Prefix(
            PrefixSignature hook,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // Bite is hooked only through FixedUpdate. The prefix runs on every call while the
            // state is active.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        // Summary:
        //     This is a callback hook used for postfixes to the FixedUpdate(). This can be
        //     used to modify values after the method is run.
        // Type: void FixedUpdate(Bite self)
        public delegate void PostfixSignature(global::EntityStates.LemurianMonster.Bite self);

        // Summary:
        //     Adds a callback hook to the end of EntityStates.LemurianMonster.Bite.FixedUpdate()
        // Type: Postfix void FixedUpdate(Bite self)
        public static MonoDetourHook Postfix(
            PostfixSignature hook,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // The postfix runs after each FixedUpdate call.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        // Summary:
        //     This method adds an IL hook (Cil.ILCursor) by modifying the IL code of the method.
        // Type: ILHook void FixedUpdate(Bite self)
        public static MonoDetourHook ILHook(
            MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // The IL edit rewrites the FixedUpdate body of Bite.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .ILHook(Target(), manipulator, config, applyByDefault);
        }

        // Summary:
        //     This method returns the method info for the method being detoured.
        // Type: void FixedUpdate(Bite self)
        public static MethodBase Target() {
            // The lookup matches only a parameterless FixedUpdate declared on Bite itself.
            var m = typeof(global::EntityStates.LemurianMonster.Bite)
                .GetMethod(
                    "FixedUpdate",
                    BindingFlags.Public
                    | BindingFlags.NonPublic
                    | BindingFlags.Static
                    | BindingFlags.Instance
                    | BindingFlags.DeclaredOnly,
                    null,
                    Array.Empty<Type>(),
                    null
                );
            // If FixedUpdate is missing, this throws and no hook is registered.
            if (m is null) {
                throw new MissingMethodException("EntityStates.LemurianMonster.Bite", "FixedUpdate");
            }
            return m;
        }
    }
}

using EntityStates.LemurianMonster;
using Mdh.EntityStates.LemurianMonster.FireFireball;
using MonoDetour;
using System;
using System.Reflection;
#pragma warning disable IDE1006 // Naming Styles
#pragma warning disable CA1720 // Prevent sbyte
#pragma warning restore IDE1006 // Naming Styles

namespace Mdh.EntityStates.LemurianMonster.FireFireball {
    // Summary:
    //     This class is a MonoDetour hook/detour holder for MonoMod detour generation.
    //     Each method is for the method of the same name in the EntityStates.LemurianMonster@FireFireball
    //     class. Each method has prefix, postfix, and IL hook detouring options available.
    // Type: EntityStates.LemurianMonster.FireFireball
    internal static class OnEnter {
        // Summary:
        //     This is a callback hook used for prefixes to the OnEnter(). This can be used
        //     to modify values before the method is run.
        // Type: void OnEnter(FireFireball self)
        public delegate void PrefixSignature(global::EntityStates.LemurianMonster.FireFireball self);

        // Summary:
        //     Adds a callback hook to the start of EntityStates.LemurianMonster.FireFireball.OnEnter()
        // Type: Prefix void OnEnter(FireFireball self)
        public static MonoDetourHook Prefix(
            PrefixSignature hook,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // The prefix runs before the OnEnter body of the LemurianMonster FireFireball state.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        // Summary:
        //     This is a callback hook used for postfixes to the OnEnter(). This can be used
        //     to modify values after the method is run.
        // Type: void OnEnter(FireFireball self)
        public delegate void PostfixSignature(global::EntityStates.LemurianMonster.FireFireball self);

        // Summary:
        //     Adds a callback hook to the end of EntityStates.LemurianMonster.FireFireball.OnEnter()
        // Type: Postfix void OnEnter(FireFireball self)
        public static MonoDetourHook Postfix(
            PostfixSignature hook,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // The postfix runs after OnEnter has returned.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        // Summary:
        //     This method adds an IL hook (Cil.ILCursor) by modifying the IL code of the method.
        // Type: ILHook void OnEnter(FireFireball self)
        public static MonoDetourHook ILHook(
            MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // The IL edit rewrites the OnEnter body.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .ILHook(Target(), manipulator, config, applyByDefault);
        }

        // Summary:
        //     This method returns the method info for the method being detoured.
        // Type: void OnEnter(FireFireball self)
        public static MethodBase Target() {
            // The lookup matches only a parameterless OnEnter declared directly on FireFireball.
            var m = typeof(global::EntityStates.LemurianMonster.FireFireball)
                .GetMethod(
                    "OnEnter",
                    BindingFlags.Public
                    | BindingFlags.NonPublic
                    | BindingFlags.Static
                    | BindingFlags.Instance
                    | BindingFlags.DeclaredOnly,
                    null,
                    Array.Empty<Type>(),
                    null
                );
            // A missing OnEnter throws here, before any hook is created.
            if (m is null) {
                throw new MissingMethodException("EntityStates.LemurianMonster.FireFireball", "OnEnter");
            }
            return m;
        }
    }

    // Summary:
    //     This class is a MonoDetour hook/detour holder for MonoMod detour generation.
    //     Each method is for the method of the same name in the EntityStates.LemurianMonster@FireFireball
    //     class. Each method has prefix, postfix, and IL hook detouring options available.
    // Type: EntityStates.LemurianMonster.FireFireball
    internal static class FixedUpdate {
        // Summary:
        //     This is a callback hook used for prefixes to the FixedUpdate(). This can be
        //     used to modify values before the method is run.
        // Type: void FixedUpdate(FireFireball self)
        public delegate void PrefixSignature(global::EntityStates.LemurianMonster.FireFireball self);

        // Summary:
        //     Adds a callback hook to the start of EntityStates.LemurianMonster.FireFireball.FixedUpdate()
        // Type: Prefix void FixedUpdate(FireFireball self)
        public static MonoDetourHook Prefix(
            PrefixSignature hook,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // The prefix runs on every FixedUpdate call.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        // Summary:
        //     This is a callback hook used for postfixes to the FixedUpdate(). This can be
        //     used to modify values after the method is run.
        // Type: void FixedUpdate(FireFireball self)
        public delegate void PostfixSignature(global::EntityStates.LemurianMonster.FireFireball self);

        // Summary:
        //     Adds a callback hook to the end of EntityStates.LemurianMonster.FireFireball.FixedUpdate()
        // Type: Postfix void FixedUpdate(FireFireball self)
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
        // Type: ILHook void FixedUpdate(FireFireball self)
        public static MonoDetourHook ILHook(
            MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // The IL edit to FixedUpdate is applied once and affects every later call.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .ILHook(Target(), manipulator, config, applyByDefault);
        }

        // Summary:
        //     This method returns the method info for the method being detoured.
        // Type: void FixedUpdate(FireFireball self)
        public static MethodBase Target() {
            // The lookup needs a parameterless FixedUpdate declared on FireFireball itself.
            var m = typeof(global::EntityStates.LemurianMonster.FireFireball)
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
            // A missing FixedUpdate is reported with the type and method names.
            if (m is null) {
                throw new MissingMethodException("EntityStates.LemurianMonster.FireFireball", "FixedUpdate");
            }
            return m;
        }
    }

    // Summary:
    //     This class is a MonoDetour hook/detour holder for MonoMod detour generation.
    //     Each method is for the method of the same name in the EntityStates.LemurianMonster@FireFireball
    //     class. Each method has prefix, postfix, and IL hook detouring options available.
    // Type: EntityStates.LemurianMonster.FireFireball
    internal static class OnExit {
        // Summary:
        //     This is a callback hook used for prefixes to the OnExit(). This can be used
        //     to modify values before the method is run.
        // Type: void OnExit(FireFireball self)
        public delegate void PrefixSignature(global::EntityStates.LemurianMonster.FireFireball self);

        // Summary:
        //     Adds a callback hook to the start of EntityStates.LemurianMonster.FireFireball.OnExit()
        // Type: Prefix void OnExit(FireFireball self)
        public static MonoDetourHook Prefix(
            PrefixSignature hook,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // The prefix runs before the OnExit body.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        // Summary:
        //     This is a callback hook used for postfixes to the OnExit(). This can be used
        //     to modify values after the method is run.
        // Type: void OnExit(FireFireball self)
        public delegate void PostfixSignature(global::EntityStates.LemurianMonster.FireFireball self);

        // Summary:
        //     Adds a callback hook to the end of EntityStates.LemurianMonster.FireFireball.OnExit()
        // Type: Postfix void OnExit(FireFireball self)
        public static MonoDetourHook Postfix(
            PostfixSignature hook,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // The postfix runs after OnExit completes.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        // Summary:
        //     This method adds an IL hook (Cil.ILCursor) by modifying the IL code of the method.
        // Type: ILHook void OnExit(FireFireball self)
        public static MonoDetourHook ILHook(
            MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // The IL hook rewrites the OnExit body.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .ILHook(Target(), manipulator, config, applyByDefault);
        }

        // Summary:
        //     This method returns the method info for the method being detoured.
        // Type: void OnExit(FireFireball self)
        public static MethodBase Target() {
            // The lookup matches only a parameterless OnExit declared on FireFireball itself.
            var m = typeof(global::EntityStates.LemurianMonster.FireFireball)
                .GetMethod(
                    "OnExit",
                    BindingFlags.Public
                    | BindingFlags.NonPublic
                    | BindingFlags.Static
                    | BindingFlags.Instance
                    | BindingFlags.DeclaredOnly,
                    null,
                    Array.Empty<Type>(),
                    null
                );
            // A missing OnExit throws here, before the manager is called.
            if (m is null) {
                throw new MissingMethodException("EntityStates.LemurianMonster.FireFireball", "OnExit");
            }
            return m;
        }
    }
}

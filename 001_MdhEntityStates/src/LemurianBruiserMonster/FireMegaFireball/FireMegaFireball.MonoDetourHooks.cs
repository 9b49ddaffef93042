using EntityStates.LemurianBruiserMonster;
using Mdh.EntityStates.LemurianBruiserMonster.FireMegaFireball;
using MonoDetour;
using System;
using System.Reflection;
#pragma warning disable IDE1006 // Naming Styles
#pragma warning disable CA1720 // Prevent sbyte
#pragma warning restore IDE1006 // Naming Styles

namespace Mdh.EntityStates.LemurianBruiserMonster.FireMegaFireball {
    // Summary:
    //     This class is a MonoDetour hook/detour holder for MonoMod detour generation.
    //     Each method is for the method of the same name in the EntityStates.LemurianBruiserMonster@FireMegaFireball
    //     class. Each method has prefix, postfix, and IL hook detouring options available.
    // Type: EntityStates.LemurianBruiserMonster.FireMegaFireball
    internal static class OnEnter {
        // Summary:
        //     This is a callback hook used for prefixes to the OnEnter(). This can be used
        //     to modify values before the method is run.
        // Type: void OnEnter(FireMegaFireball self)
        public delegate void PrefixSignature(global::EntityStates.LemurianBruiserMonster.FireMegaFireball self);

        // Summary:
        //     Adds a callback hook to the start of EntityStates.LemurianBruiserMonster.FireMegaFireball.OnEnter()
        // Type: Prefix void OnEnter(FireMegaFireball self)
        public static MonoDetourHook Prefix(
            PrefixSignature hook,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // The prefix runs before FireMegaFireball's OnEnter body.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        // Summary:
        //     This is a callback hook used for postfixes to the OnEnter(). This can be used
        //     to modify values after the method is run.
        // Type: void OnEnter(FireMegaFireball self)
        public delegate void PostfixSignature(global::EntityStates.LemurianBruiserMonster.FireMegaFireball self);

        // Summary:
        //     Adds a callback hook to the end of EntityStates.LemurianBruiserMonster.FireMegaFireball.OnEnter()
        // Type: Postfix void OnEnter(FireMegaFireball self)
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
        // Type: ILHook void OnEnter(FireMegaFireball self)
        public static MonoDetourHook ILHook(
            MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // The IL edit rewrites the OnEnter body itself.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .ILHook(Target(), manipulator, config, applyByDefault);
        }

        // Summary:
        //     This method returns the method info for the method being detoured.
        // Type: void OnEnter(FireMegaFireball self)
        public static MethodBase Target() {
            // The lookup matches only a parameterless OnEnter declared on FireMegaFireball itself.
            var m = typeof(global::EntityStates.LemurianBruiserMonster.FireMegaFireball)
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
            // A missing OnEnter is reported here under the FireMegaFireball type name.
            if (m is null) {
                throw new MissingMethodException("EntityStates.LemurianBruiserMonster.FireMegaFireball", "OnEnter");
            }
            return m;
        }
    }

    // Summary:
    //     This class is a MonoDetour hook/detour holder for MonoMod detour generation.
    //     Each method is for the method of the same name in the EntityStates.LemurianBruiserMonster@FireMegaFireball
    //     class. Each method has prefix, postfix, and IL hook detouring options available.
    // Type: EntityStates.LemurianBruiserMonster.FireMegaFireball
    internal static class FixedUpdate {
        // Summary:
        //     This is a callback hook used for prefixes to the FixedUpdate(). This can be
        //     used to modify values before the method is run.
        // Type: void FixedUpdate(FireMegaFireball self)
        public delegate void PrefixSignature(global::EntityStates.LemurianBruiserMonster.FireMegaFireball self);

        // Summary:
        //     Adds a callback hook to the start of EntityStates.LemurianBruiserMonster.FireMegaFireball.FixedUpdate()
        // Type: Prefix void FixedUpdate(FireMegaFireball self)
        public static MonoDetourHook Prefix(
            PrefixSignature hook,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // The prefix runs on every FixedUpdate call while the state is active.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        // Summary:
        //     This is a callback hook used for postfixes to the FixedUpdate(). This can be
        //     used to modify values after the method is run.
        // Type: void FixedUpdate(FireMegaFireball self)
        public delegate void PostfixSignature(global::EntityStates.LemurianBruiserMonster.FireMegaFireball self);

        // Summary:
        //     Adds a callback hook to the end of EntityStates.LemurianBruiserMonster.FireMegaFireball.FixedUpdate()
        // Type: Postfix void FixedUpdate(FireMegaFireball self)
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
        // Type: ILHook void FixedUpdate(FireMegaFireball self)
        public static MonoDetourHook ILHook(
            MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // The IL edit to FixedUpdate is applied once and then affects every later call.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .ILHook(Target(), manipulator, config, applyByDefault);
        }

        // Summary:
        //     This method returns the method info for the method being detoured.
        // Type: void FixedUpdate(FireMegaFireball self)
        public static MethodBase Target() {
            // The lookup needs a parameterless FixedUpdate declared directly on FireMegaFireball.
            var m = typeof(global::EntityStates.LemurianBruiserMonster.FireMegaFireball)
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
            // The throw here happens before the manager is ever called.
            if (m is null) {
                throw new MissingMethodException("EntityStates.LemurianBruiserMonster.FireMegaFireball", "FixedUpdate");
            }
            return m;
        }
    }

    // Summary:
    //     This class is a MonoDetour hook/detour holder for MonoMod detour generation.
    //     Each method is for the method of the same name in the EntityStates.LemurianBruiserMonster@FireMegaFireball
    //     class. Each method has prefix, postfix, and IL hook detouring options available.
    // Type: EntityStates.LemurianBruiserMonster.FireMegaFireball
    internal static class OnExit {
        // Summary:
        //     This is a callback hook used for prefixes to the OnExit(). This can be used
        //     to modify values before the method is run.
        // Type: void OnExit(FireMegaFireball self)
        public delegate void PrefixSignature(global::EntityStates.LemurianBruiserMonster.FireMegaFireball self);

        // Summary:
        //     Adds a callback hook to the start of EntityStates.LemurianBruiserMonster.FireMegaFireball.OnExit()
        // Type: Prefix void OnExit(FireMegaFireball self)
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
        // Type: void OnExit(FireMegaFireball self)
        public delegate void PostfixSignature(global::EntityStates.LemurianBruiserMonster.FireMegaFireball self);

        // Summary:
        //     Adds a callback hook to the end of EntityStates.LemurianBruiserMonster.FireMegaFireball.OnExit()
        // Type: Postfix void OnExit(FireMegaFireball self)
        public static MonoDetourHook Postfix(
            PostfixSignature hook,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // The postfix runs after OnExit has finished.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        // Summary:
        //     This method adds an IL hook (Cil.ILCursor) by modifying the IL code of the method.
        // Type: ILHook void OnExit(FireMegaFireball self)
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
        // Type: void OnExit(FireMegaFireball self)
        public static MethodBase Target() {
            // The lookup matches only a parameterless OnExit declared on FireMegaFireball itself.
            var m = typeof(global::EntityStates.LemurianBruiserMonster.FireMegaFireball)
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
            // A missing OnExit raises a MissingMethodException with the type and method names.
            if (m is null) {
                throw new MissingMethodException("EntityStates.LemurianBruiserMonster.FireMegaFireball", "OnExit");
            }
            return m;
        }
    }
}

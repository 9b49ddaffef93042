using EntityStates.LemurianBruiserMonster;
using Mdh.EntityStates.LemurianBruiserMonster.Flamebreath;
using MonoDetour;
using System;
using System.Reflection;
#pragma warning disable IDE1006 // Naming Styles
#pragma warning disable CA1720 // Prevent sbyte
#pragma warning restore IDE1006 // Naming Styles

namespace Mdh.EntityStates.LemurianBruiserMonster.Flamebreath {
    // Summary:
    //     This class is a MonoDetour hook/detour holder for MonoMod detour generation.
    //     Each method is for the method of the same name in the EntityStates.LemurianBruiserMonster@Flamebreath
    //     class. Each method has prefix, postfix, and IL hook detouring options available.
    // Type: EntityStates.LemurianBruiserMonster.Flamebreath
    internal static class OnEnter {
        // Summary:
        //     This is a callback hook used for prefixes to the OnEnter(). This can be used
        //     to modify values before the method is run.
        // Type: void OnEnter(Flamebreath self)
        public delegate void PrefixSignature(global::EntityStates.LemurianBruiserMonster.Flamebreath self);

        // Summary:
        //     Adds a callback hook to the start of EntityStates.LemurianBruiserMonster.Flamebreath.OnEnter()
        // Type: Prefix void OnEnter(Flamebreath self)
        public static MonoDetourHook Prefix(
            PrefixSignature hook,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // A null manager routes this prefix to the default manager that Flamebreath hooks
            // share.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        // Summary:
        //     This is a callback hook used for postfixes to the OnEnter(). This can be used
        //     to modify values after the method is run.
        // Type: void OnEnter(Flamebreath self)
        public delegate void PostfixSignature(global::EntityStates.LemurianBruiserMonster.Flamebreath self);

        // Summary:
        //     Adds a callback hook to the end of EntityStates.LemurianBruiserMonster.Flamebreath.OnEnter()
        // Type: Postfix void OnEnter(Flamebreath self)
        public static MonoDetourHook Postfix(
            PostfixSignature hook,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // The postfix runs after OnEnter, by which point any values OnEnter sets on the state
            // have already been assigned.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        // Summary:
        //     This method adds an IL hook (Cil.ILCursor) by modifying the IL code of the method.
        // Type: ILHook void OnEnter(Flamebreath self)
        public static MonoDetourHook ILHook(
            MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // This rewrites the OnEnter body of Flamebreath. Prefix and Postfix only wrap it.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .ILHook(Target(), manipulator, config, applyByDefault);
        }

        // Summary:
        //     This method returns the method info for the method being detoured.
        // Type: void OnEnter(Flamebreath self)
        public static MethodBase Target() {
            // The lookup matches only a parameterless OnEnter declared directly on Flamebreath.
            var m = typeof(global::EntityStates.LemurianBruiserMonster.Flamebreath)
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
            // If the lookup fails, this throws before any hook is registered.
            if (m is null) {
                throw new MissingMethodException("EntityStates.LemurianBruiserMonster.Flamebreath", "OnEnter");
            }
            return m;
        }
    }

    // Summary:
    //     This class is a MonoDetour hook/detour holder for MonoMod detour generation.
    //     Each method is for the method of the same name in the EntityStates.LemurianBruiserMonster@Flamebreath
    //     class. Each method has prefix, postfix, and IL hook detouring options available.
    // Type: EntityStates.LemurianBruiserMonster.Flamebreath
    internal static class FixedUpdate {
        // Summary:
        //     This is a callback hook used for prefixes to the FixedUpdate(). This can be
        //     used to modify values before the method is run.
        // Type: void FixedUpdate(Flamebreath self)
        public delegate void PrefixSignature(global::EntityStates.LemurianBruiserMonster.Flamebreath self);

        // Summary:
        //     Adds a callback hook to the start of EntityStates.LemurianBruiserMonster.Flamebreath.FixedUpdate()
        // Type: Prefix void FixedUpdate(Flamebreath self)
        public static MonoDetourHook Prefix(
            PrefixSignature hook,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // The prefix runs on every FixedUpdate call for as long as the Flamebreath state is
            // active.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        // Summary:
        //     This is a callback hook used for postfixes to the FixedUpdate(). This can be
        //     used to modify values after the method is run.
        // Type: void FixedUpdate(Flamebreath self)
        public delegate void PostfixSignature(global::EntityStates.LemurianBruiserMonster.Flamebreath self);

        // Summary:
        //     Adds a callback hook to the end of EntityStates.LemurianBruiserMonster.Flamebreath.FixedUpdate()
        // Type: Postfix void FixedUpdate(Flamebreath self)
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
        // Type: ILHook void FixedUpdate(Flamebreath self)
        public static MonoDetourHook ILHook(
            MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // The IL edit is applied once and then affects every later FixedUpdate call.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .ILHook(Target(), manipulator, config, applyByDefault);
        }

        // Summary:
        //     This method returns the method info for the method being detoured.
        // Type: void FixedUpdate(Flamebreath self)
        public static MethodBase Target() {
            // DeclaredOnly rules out an inherited FixedUpdate, and the empty type array rules out
            // overloads that take parameters.
            var m = typeof(global::EntityStates.LemurianBruiserMonster.Flamebreath)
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
            // A missing FixedUpdate surfaces here as a MissingMethodException.
            if (m is null) {
                throw new MissingMethodException("EntityStates.LemurianBruiserMonster.Flamebreath", "FixedUpdate");
            }
            return m;
        }
    }

    // Summary:
    //     This class is a MonoDetour hook/detour holder for MonoMod detour generation.
    //     Each method is for the method of the same name in the EntityStates.LemurianBruiserMonster@Flamebreath
    //     class. Each method has prefix, postfix, and IL hook detouring options available.
    // Type: EntityStates.LemurianBruiserMonster.Flamebreath
    internal static class OnExit {
        // Summary:
        //     This is a callback hook used for prefixes to the OnExit(). This can be used
        //     to modify values before the method is run.
        // Type: void OnExit(Flamebreath self)
        public delegate void PrefixSignature(global::EntityStates.LemurianBruiserMonster.Flamebreath self);

        // Summary:
        //     Adds a callback hook to the start of EntityStates.LemurianBruiserMonster.Flamebreath.OnExit()
        // Type: Prefix void OnExit(Flamebreath self)
        public static MonoDetourHook Prefix(
            PrefixSignature hook,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // This prefix runs before the Flamebreath OnExit body.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        // Summary:
        //     This is a callback hook used for postfixes to the OnExit(). This can be used
        //     to modify values after the method is run.
        // Type: void OnExit(Flamebreath self)
        public delegate void PostfixSignature(global::EntityStates.LemurianBruiserMonster.Flamebreath self);

        // Summary:
        //     Adds a callback hook to the end of EntityStates.LemurianBruiserMonster.Flamebreath.OnExit()
        // Type: Postfix void OnExit(Flamebreath self)
        public static MonoDetourHook Postfix(
            PostfixSignature hook,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // The postfix runs after OnExit has completed.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        // Summary:
        //     This method adds an IL hook (Cil.ILCursor) by modifying the IL code of the method.
        // Type: ILHook void OnExit(Flamebreath self)
        public static MonoDetourHook ILHook(
            MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // Target() is looked up again on every call, because nothing caches it.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .ILHook(Target(), manipulator, config, applyByDefault);
        }

        // Summary:
        //     This method returns the method info for the method being detoured.
        // Type: void OnExit(Flamebreath self)
        public static MethodBase Target() {
            // The lookup needs a parameterless OnExit declared on Flamebreath itself.
            var m = typeof(global::EntityStates.LemurianBruiserMonster.Flamebreath)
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
            // The exception names both the type and the method, so a renamed or removed method can
            // be traced.
            if (m is null) {
                throw new MissingMethodException("EntityStates.LemurianBruiserMonster.Flamebreath", "OnExit");
            }
            return m;
        }
    }

    // Summary:
    //     This class is a MonoDetour hook/detour holder for MonoMod detour generation.
    //     Each method is for the method of the same name in the EntityStates.LemurianBruiserMonster@Flamebreath
    //     class. Each method has prefix, postfix, and IL hook detouring options available.
    // Type: EntityStates.LemurianBruiserMonster.Flamebreath
    internal static class FireFlame {
        // Summary:
        //     This is a callback hook used for prefixes to the FireFlame(string muzzleString).
        //     This can be used to modify values before the method is run.
        // Type: void FireFlame(Flamebreath self, ref System.String muzzleString)
        public delegate void PrefixSignature(global::EntityStates.LemurianBruiserMonster.Flamebreath self, ref string muzzleString);

        // Summary:
        //     Adds a callback hook to the start of EntityStates.LemurianBruiserMonster.Flamebreath.FireFlame(string
        //     muzzleString)
        // Type: Prefix void FireFlame(Flamebreath self, ref System.String muzzleString)
        public static MonoDetourHook Prefix(
            PrefixSignature hook,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // The prefix receives muzzleString by ref, so assigning to it changes the argument
            // that FireFlame then receives.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        // Summary:
        //     This is a callback hook used for postfixes to the FireFlame(string muzzleString).
        //     This can be used to modify values after the method is run.
        // Type: void FireFlame(Flamebreath self, ref System.String muzzleString)
        public delegate void PostfixSignature(global::EntityStates.LemurianBruiserMonster.Flamebreath self, ref string muzzleString);

        // Summary:
        //     Adds a callback hook to the end of EntityStates.LemurianBruiserMonster.Flamebreath.FireFlame(string
        //     muzzleString)
        // Type: Postfix void FireFlame(Flamebreath self, ref System.String muzzleString)
        public static MonoDetourHook Postfix(
            PostfixSignature hook,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // The postfix also receives muzzleString by ref, after the FireFlame body has run.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        // Summary:
        //     This method adds an IL hook (Cil.ILCursor) by modifying the IL code of the
        //     method.
        // Type: ILHook void FireFlame(Flamebreath self, ref System.String muzzleString)
        public static MonoDetourHook ILHook(
            MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // The manipulator rewrites the FireFlame body that takes the single string parameter.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .ILHook(Target(), manipulator, config, applyByDefault);
        }

        // Summary:
        //     This method returns the method info for the method being detoured.
        // Type: void FireFlame(Flamebreath self, ref System.String muzzleString)
        public static MethodBase Target() {
            // Unlike the other lookups, this one matches only the FireFlame overload that takes
            // exactly one string. An overload with other parameters is not found.
            var m = typeof(global::EntityStates.LemurianBruiserMonster.Flamebreath)
                .GetMethod(
                    "FireFlame",
                    BindingFlags.Public
                    | BindingFlags.NonPublic
                    | BindingFlags.Instance
                    | BindingFlags.Static
                    | BindingFlags.DeclaredOnly,
                    null,
                    new[]{
                        typeof(string),
                    },
                    null
                );
            // If FireFlame's parameters change, the lookup fails and this throws rather than
            // hooking a different overload.
            if (m is null) {
                throw new MissingMethodException("EntityStates.LemurianBruiserMonster.Flamebreath", "FireFlame");
            }
            return m;
        }
    }
}

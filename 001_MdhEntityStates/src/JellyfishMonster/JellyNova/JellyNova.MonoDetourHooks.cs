using EntityStates.JellyfishMonster;
using Mdh.EntityStates.JellyfishMonster.JellyNova;
using MonoDetour;
using System;
using System.Reflection;
#pragma warning disable IDE1006 // Naming Styles
#pragma warning disable CA1720 // Prevent sbyte
#pragma warning restore IDE1006 // Naming Styles

namespace Mdh.EntityStates.JellyfishMonster.JellyNova {
    // Summary:
    //     This class is a MonoDetour hook/detour holder for MonoMod detour generation.
    //     Each method is for the method of the same name in the EntityStates.JellyfishMonster@JellyNova
    //     class. Each method has prefix, postfix, and IL hook detouring options available.
    // Type: EntityStates.JellyfishMonster.JellyNova
    internal static class OnEnter {
        // Summary:
        //     This is a callback hook used for prefixes to the OnEnter(). This can be used
        //     to modify values before the method is run.
        // Type: void OnEnter(JellyNova self)
        public delegate void PrefixSignature(global::EntityStates.JellyfishMonster.JellyNova self);

        // Summary:
        //     Adds a callback hook to the start of EntityStates.JellyfishMonster.JellyNova.OnEnter()
        // Type: Prefix void OnEnter(JellyNova self)
        public static MonoDetourHook Prefix(
            PrefixSignature hook,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // A null manager falls back to the shared default manager, so hooks from every caller
            // that passes none end up registered together there.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        // Summary:
        //     This is a callback hook used for postfixes to the OnEnter(). This can be used
        //     to modify values after the method is run.
        // Type: void OnEnter(JellyNova self)
        public delegate void PostfixSignature(global::EntityStates.JellyfishMonster.JellyNova self);

        // Summary:
        //     Adds a callback hook to the end of EntityStates.JellyfishMonster.JellyNova.OnEnter()
        // Type: Postfix void OnEnter(JellyNova self)
        public static MonoDetourHook Postfix(
            PostfixSignature hook,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // Like Prefix, this resolves Target() first, so a missing OnEnter throws
            // MissingMethodException before any hook is registered.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        // Summary:
        //     This method adds an IL hook (Cil.ILCursor) by modifying the IL code of the method.
        // Type: ILHook void OnEnter(JellyNova self)
        public static MonoDetourHook ILHook(
            MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // The manipulator rewrites the body of OnEnter itself, while Prefix and Postfix only
            // add calls around it.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .ILHook(Target(), manipulator, config, applyByDefault);
        }

        // Summary:
        //     This method returns the method info for the method being detoured.
        // Type: void OnEnter(JellyNova self)
        public static MethodBase Target() {
            // DeclaredOnly means an OnEnter that exists only on a base class is not found. The
            // empty type array limits the match to the overload that takes no parameters.
            var m = typeof(global::EntityStates.JellyfishMonster.JellyNova)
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
            // A failed lookup is reported here, under the JellyNova type name, and never reaches
            // the hook call as a null target.
            if (m is null) {
                // The exception names the state type and the method, so a game update that removes
                // or renames OnEnter shows up clearly when the hook is applied.
                throw new MissingMethodException("EntityStates.JellyfishMonster.JellyNova", "OnEnter");
            }
            // Each call repeats the reflection lookup, because nothing caches the result.
            return m;
        }
    }

    // Summary:
    //     This class is a MonoDetour hook/detour holder for MonoMod detour generation.
    //     Each method is for the method of the same name in the EntityStates.JellyfishMonster@JellyNova
    //     class. Each method has prefix, postfix, and IL hook detouring options available.
    // Type: EntityStates.JellyfishMonster.JellyNova
    internal static class FixedUpdate {
        // Summary:
        //     This is a callback hook used for prefixes to the FixedUpdate(). This can be
        //     used to modify values before the method is run.
        // Type: void FixedUpdate(JellyNova self)
        public delegate void PrefixSignature(global::EntityStates.JellyfishMonster.JellyNova self);

        // Summary:
        //     Adds a callback hook to the start of EntityStates.JellyfishMonster.JellyNova.FixedUpdate()
        // Type: Prefix void FixedUpdate(JellyNova self)
        public static MonoDetourHook Prefix(
            PrefixSignature hook,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // FixedUpdate runs again and again for as long as the state is active, so this prefix
            // runs on every one of those calls.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        // Summary:
        //     This is a callback hook used for postfixes to the FixedUpdate(). This can be
        //     used to modify values after the method is run.
        // Type: void FixedUpdate(JellyNova self)
        public delegate void PostfixSignature(global::EntityStates.JellyfishMonster.JellyNova self);

        // Summary:
        //     Adds a callback hook to the end of EntityStates.JellyfishMonster.JellyNova.FixedUpdate()
        // Type: Postfix void FixedUpdate(JellyNova self)
        public static MonoDetourHook Postfix(
            PostfixSignature hook,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // A postfix here runs after every FixedUpdate call. It does not run once per state.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        // Summary:
        //     This method adds an IL hook (Cil.ILCursor) by modifying the IL code of the method.
        // Type: ILHook void FixedUpdate(JellyNova self)
        public static MonoDetourHook ILHook(
            MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // The manipulator edits the FixedUpdate body once, when the hook is applied, and not
            // on each call.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .ILHook(Target(), manipulator, config, applyByDefault);
        }

        // Summary:
        //     This method returns the method info for the method being detoured.
        // Type: void FixedUpdate(JellyNova self)
        public static MethodBase Target() {
            // The lookup needs a parameterless FixedUpdate declared on JellyNova itself. One that
            // is only inherited makes Target throw.
            var m = typeof(global::EntityStates.JellyfishMonster.JellyNova)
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
            // If FixedUpdate is missing, this throws before the manager is called, so no partial
            // hook is left behind.
            if (m is null) {
                throw new MissingMethodException("EntityStates.JellyfishMonster.JellyNova", "FixedUpdate");
            }
            return m;
        }
    }

    // Summary:
    //     This class is a MonoDetour hook/detour holder for MonoMod detour generation.
    //     Each method is for the method of the same name in the EntityStates.JellyfishMonster@JellyNova
    //     class. Each method has prefix, postfix, and IL hook detouring options available.
    // Type: EntityStates.JellyfishMonster.JellyNova
    internal static class Detonate {
        // Summary:
        //     This is a callback hook used for prefixes to the Detonate(). This can be used
        //     to modify values before the method is run.
        // Type: void Detonate(JellyNova self)
        public delegate void PrefixSignature(global::EntityStates.JellyfishMonster.JellyNova self);

        // Summary:
        //     Adds a callback hook to the start of EntityStates.JellyfishMonster.JellyNova.Detonate()
        // Type: Prefix void Detonate(JellyNova self)
        public static MonoDetourHook Prefix(
            PrefixSignature hook,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // This prefix runs before Detonate, which is the point where the explosion still has
            // its original state to read or change.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        // Summary:
        //     This is a callback hook used for postfixes to the Detonate(). This can be used
        //     to modify values after the method is run.
        // Type: void Detonate(JellyNova self)
        public delegate void PostfixSignature(global::EntityStates.JellyfishMonster.JellyNova self);

        // Summary:
        //     Adds a callback hook to the end of EntityStates.JellyfishMonster.JellyNova.Detonate()
        // Type: Postfix void Detonate(JellyNova self)
        public static MonoDetourHook Postfix(
            PostfixSignature hook,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // The postfix runs after Detonate returns. Any values the explosion used have already
            // been consumed by then.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        // Summary:
        //     This method adds an IL hook (Cil.ILCursor) by modifying the IL code of the method.
        // Type: ILHook void Detonate(JellyNova self)
        public static MonoDetourHook ILHook(
            MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // An IL hook on Detonate can change the explosion logic itself rather than only
            // wrapping it.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .ILHook(Target(), manipulator, config, applyByDefault);
        }

        // Summary:
        //     This method returns the method info for the method being detoured.
        // Type: void Detonate(JellyNova self)
        public static MethodBase Target() {
            // The lookup matches only a parameterless Detonate declared directly on JellyNova,
            // whether public or not.
            var m = typeof(global::EntityStates.JellyfishMonster.JellyNova)
                .GetMethod(
                    "Detonate",
                    BindingFlags.Public
                    | BindingFlags.NonPublic
                    | BindingFlags.Static
                    | BindingFlags.Instance
                    | BindingFlags.DeclaredOnly,
                    null,
                    Array.Empty<Type>(),
                    null
                );
            // A missing Detonate turns into a MissingMethodException carrying the type and method
            // names.
            if (m is null) {
                throw new MissingMethodException("EntityStates.JellyfishMonster.JellyNova", "Detonate");
            }
            return m;
        }
    }

    // Summary:
    //     This class is a MonoDetour hook/detour holder for MonoMod detour generation.
    //     Each method is for the method of the same name in the EntityStates.JellyfishMonster@JellyNova
    //     class. Each method has prefix, postfix, and IL hook detouring options available.
    // Type: EntityStates.JellyfishMonster.JellyNova
    internal static class OnExit {
        // Summary:
        //     This is a callback hook used for prefixes to the OnExit(). This can be used
        //     to modify values before the method is run.
        // Type: void OnExit(JellyNova self)
        public delegate void PrefixSignature(global::EntityStates.JellyfishMonster.JellyNova self);

        // Summary:
        //     Adds a callback hook to the start of EntityStates.JellyfishMonster.JellyNova.OnExit()
        // Type: Prefix void OnExit(JellyNova self)
        public static MonoDetourHook Prefix(
            PrefixSignature hook,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // This prefix runs at the start of OnExit, before that method does any of its own
            // cleanup.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        // Summary:
        //     This is a callback hook used for postfixes to the OnExit(). This can be used
        //     to modify values after the method is run.
        // Type: void OnExit(JellyNova self)
        public delegate void PostfixSignature(global::EntityStates.JellyfishMonster.JellyNova self);

        // Summary:
        //     Adds a callback hook to the end of EntityStates.JellyfishMonster.JellyNova.OnExit()
        // Type: Postfix void OnExit(JellyNova self)
        public static MonoDetourHook Postfix(
            PostfixSignature hook,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // The postfix runs once OnExit has finished.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        // Summary:
        //     This method adds an IL hook (Cil.ILCursor) by modifying the IL code of the method.
        // Type: ILHook void OnExit(JellyNova self)
        public static MonoDetourHook ILHook(
            MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator,
            MonoDetourConfig config = null,
            bool applyByDefault = true,
            MonoDetourManager manager = null
        ) {
            // Target() is resolved on every call, so each ILHook call looks the method up again.
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance)
                .ILHook(Target(), manipulator, config, applyByDefault);
        }

        // Summary:
        //     This method returns the method info for the method being detoured.
        // Type: void OnExit(JellyNova self)
        public static MethodBase Target() {
            // The lookup matches only a parameterless OnExit declared on JellyNova itself.
            var m = typeof(global::EntityStates.JellyfishMonster.JellyNova)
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
            // An OnExit found only on a base class counts as missing here because of DeclaredOnly.
            if (m is null) {
                throw new MissingMethodException("EntityStates.JellyfishMonster.JellyNova", "OnExit");
            }
            return m;
        }
    }
}

/*
 * Lets callers attach prefix, postfix or IL-editing hooks to the parameterless FireProjectile
 * method of the BrotherHaunt FireRandomProjectiles state. Each of the three hook methods resolves
 * the target through Target() when it is called, then hands it with the caller's delegate to a
 * MonoDetour manager.
 */
#pragma warning disable CS0649, IDE0079

using System;
using MonoDetour.HookGen;
using RoR2;
using EntityStates.BrotherHaunt;
using MonoDetour.DetourTypes;
using MonoDetour;
using MonoDetour.Cil;

namespace Mdh.EntityStates.BrotherHaunt.FireRandomProjectiles
{
    static class FireProjectile
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static System.Reflection.MethodBase Target()
        {
            // Casting ~0 sets every BindingFlags bit, so public, non-public, instance and static
            // methods all match and the name compare ignores case. DeclaredOnly is also set, which
            // limits the search to methods declared on this type itself and skips inherited ones.
            var method = typeof(global::EntityStates.BrotherHaunt.FireRandomProjectiles).GetMethod("FireProjectile", (System.Reflection.BindingFlags)~0, null, System.Type.EmptyTypes, null);
            if (method is null)
                throw new System.MissingMethodException("EntityStates.BrotherHaunt.FireRandomProjectiles", "FireProjectile");
            return method;
        }

        public delegate void PrefixSignature(global::EntityStates.BrotherHaunt.FireRandomProjectiles self);
        public delegate void PostfixSignature(global::EntityStates.BrotherHaunt.FireRandomProjectiles self);
    }
}

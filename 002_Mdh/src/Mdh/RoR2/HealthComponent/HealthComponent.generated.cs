/*
 * Exposes a postfix hook on RoR2.HealthComponent.TakeDamageProcess through MonoDetour; Target
 * finds the method by reflection each time Postfix is called.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using System;
using System.Reflection;

namespace Mdh.RoR2.HealthComponent
{
    // Detours for 'RoR2.HealthComponent'.

    internal static class TakeDamageProcess
    {
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        /// <summary>
        /// The postfix gets the HealthComponent as self and the DamageInfo argument by reference.
        /// </summary>
        public delegate void PostfixSignature(global::RoR2.HealthComponent self, ref global::RoR2.DamageInfo damageInfo);

        public static MethodBase Target()
        {
            Type type = typeof(global::RoR2.HealthComponent);
            // Casting -1 sets every BindingFlags bit, so visibility and static-ness do not narrow
            // the search; the name and a single DamageInfo parameter decide the match.
            MethodInfo m = type.GetMethod("TakeDamageProcess", (BindingFlags)(-1), null, new Type[] { typeof(global::RoR2.DamageInfo) }, null);
            if(m is null)
            {
                // Consider logging all available methods using System.Type.GetMethods.
                throw new MissingMethodException(type.FullName, "TakeDamageProcess");
            }

            return m;
        }
    }
}

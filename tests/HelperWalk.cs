/*
 * For each type in an Mdh.* namespace that has a parameterless Target, the walk invokes it and
 * counts it. It then compares each nested signature delegate's Invoke against a parameter list and
 * return type built from the target. Types without Target are skipped and not counted. A throwing
 * Target or a mismatch becomes a fault string instead of an exception, so a single run lists every
 * problem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MonoDetour.DetourTypes;

namespace Tests
{
    /// <summary>
    /// Walks every Mdh.* hook helper class of an assembly: its Target() resolves, and each signature
    /// delegate takes self (unless the target is static), then each parameter by ref, then, for a
    /// control-flow prefix or a postfix on a non-void target, returnValue by ref.
    /// </summary>
    static class HelperWalk
    {
        internal static (int Walked, List<string> Faults) Walk(Assembly assembly)
        {
            const BindingFlags any = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            var faults = new List<string>();
            int walked = 0;
            foreach (Type helper in assembly.GetTypes().Where(t => t.Namespace?.StartsWith("Mdh.") == true))
            {
                // Type.EmptyTypes picks only a parameterless Target overload.
                MethodInfo find = helper.GetMethod("Target", any, Type.EmptyTypes);
                if (find is null)
                    continue;
                walked++;
                MethodInfo target;
                try
                {
                    target = (MethodInfo)find.Invoke(null, null);
                }
                catch (TargetInvocationException e)
                {
                    // Invoke wraps whatever Target throws, so the inner exception carries the real
                    // message.
                    faults.Add($"{helper}: {e.InnerException.Message}");
                    continue;
                }
                foreach (string name in new[] { "PrefixSignature", "ControlFlowPrefixSignature", "PostfixSignature" })
                {
                    Type signature = helper.GetNestedType(name, BindingFlags.Public | BindingFlags.NonPublic);
                    if (signature is null)
                        continue;
                    var expected = new List<Type>();
                    if (!target.IsStatic)
                        expected.Add(target.DeclaringType);
                    // Parameters that are already ref or out keep their type, and the rest are
                    // made by-ref. So both `int x` and `ref int x` expect Int32&.
                    expected.AddRange(target.GetParameters().Select(p => p.ParameterType.IsByRef ? p.ParameterType : p.ParameterType.MakeByRefType()));
                    // A plain prefix never gets returnValue. For an instance method `int F(string
                    // s)` on type C, PrefixSignature expects (C, String&) and PostfixSignature
                    // expects (C, String&, Int32&).
                    if (name != "PrefixSignature" && target.ReturnType != typeof(void))
                        expected.Add(target.ReturnType.MakeByRefType());
                    MethodInfo invoke = signature.GetMethod("Invoke");
                    Type[] actual = invoke.GetParameters().Select(p => p.ParameterType).ToArray();
                    // Only the control-flow prefix must return ReturnFlow; the other two must
                    // return void.
                    Type returns = name == "ControlFlowPrefixSignature" ? typeof(ReturnFlow) : typeof(void);
                    if (!actual.SequenceEqual(expected) || invoke.ReturnType != returns)
                        faults.Add($"{helper}.{name} takes ({string.Join(", ", actual.Select(t => t.Name))}), {target.DeclaringType}.{target.Name} ({string.Join(", ", expected.Select(t => t.Name))})");
                }
            }
            return (walked, faults);
        }
    }
}

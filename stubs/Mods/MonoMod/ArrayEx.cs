// Working replacement for MonoMod.Utils' ArrayEx.Empty, which the helpers call for an empty
// parameter list.
using System;

namespace MonoMod.Utils
{
    public static class ArrayEx
    {
        public static T[] Empty<T>() => Array.Empty<T>();
    }
}

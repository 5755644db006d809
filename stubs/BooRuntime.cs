// Stand-in for Boo.Lang.Runtime.RuntimeServices, the Boo runtime (not served on NuGet): only the
// members the compiled scripts call.
using System;

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static Array AddArrays(Type elementType, Array lhs, Array rhs)
        {
            Array result = Array.CreateInstance(elementType, lhs.Length + rhs.Length);
            lhs.CopyTo(result, 0);
            rhs.CopyTo(result, lhs.Length);
            return result;
        }

        public static string op_Addition(string lhs, string rhs) => lhs + rhs;

        public static bool EqualityOperator(object lhs, object rhs) => Equals(lhs, rhs);
    }
}

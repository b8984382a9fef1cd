// Stands in for UnityScript's runtime (Boo.Lang and UnityScript.Lang), so that the scripts that
// were converted from UnityScript build and run here without it.
namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static string op_Addition(string left, string right)
        {
            return left + right;
        }
    }
}

namespace UnityScript.Lang
{
    // The scripts only name this namespace in their usings.
    internal static class Namespace
    {
    }
}

// Stand-in for UnityScript.Lang.UnityRuntimeServices, the UnityScript runtime: only the members the
// compiled scripts call.
using System.Collections;

namespace UnityScript.Lang
{
    public static class UnityRuntimeServices
    {
        public static IEnumerator GetEnumerator(object obj) => ((IEnumerable)obj).GetEnumerator();

        // Writes a changed value-type item back into the iterated collection; the scripts iterate
        // only references (Transforms), so there is nothing to write back.
        public static void Update(IEnumerator enumerator, object newValue) { }
    }
}

// Stand-in for the UnityScript runtime's UnityRuntimeServices: enumerates what a converted script loops over.
using System.Collections;

namespace UnityScript.Lang
{
    public static class UnityRuntimeServices
    {
        public static IEnumerator GetEnumerator(object obj) { return ((IEnumerable)obj).GetEnumerator(); }
    }
}

// Stand-in for the string protector's hidden string store. The real store is not available:
// every id gives the placeholder "s" + id under each of the five names the code uses, nothing
// is decoded, the store holds no flags and it is always ready.
using System;
using System.Reflection;

namespace ValviLor
{
    internal static class StringTable
    {
        public static string Get(int id)
        {
            return "s" + id;
        }
    }

    internal static class ProtectedStrings
    {
        public static string Get(int id)
        {
            return StringTable.Get(id);
        }

        public static bool IsReady(int id)
        {
            return true;
        }

        internal static class Decoder
        {
            public static string Get(int id)
            {
                return StringTable.Get(id);
            }
        }
    }

    internal sealed class StringStore
    {
        public static readonly StringStore Instance = new StringStore();

        public string GetString(int id)
        {
            return StringTable.Get(id);
        }

        public bool GetBoolean(int id)
        {
            return false;
        }
    }

    namespace e5d1OZESgxkHKTAiuF
    {
        internal static class eqqrt5LE3cVaS2s6Kr
        {
            public static string e8Z2cyNK3(int id)
            {
                return StringTable.Get(id);
            }
        }
    }

    namespace eIQAJ3BrGWBNhiB9AM
    {
        internal static class edJcH9OrQ64WNrbZRf
        {
            // The protector's start; there is nothing to start.
            public static void HW99OtjzYrd9O()
            {
            }
        }
    }

    namespace edchuNQcjgWHR5B5RQ
    {
        internal static class eIM7scwmBYAbNF4rtC
        {
            public static RuntimeTypeHandle gcH9Ot7oBTPD3(int token)
            {
                return typeof(eIM7scwmBYAbNF4rtC).Module.ResolveType(token).TypeHandle;
            }
        }
    }
}

/*
 * Reports the operating system as a fixed value. get_osVersion always returns "UnknownOS", so
 * get_isRunningOnWindows, which compares that string with "Windows", always returns false.
 */
using System;

namespace momo.cs
{
    public sealed class Environment : haxe.lang.HxObject
    {
        public Environment(haxe.lang.EmptyObject empty)
        {
        }

        public Environment()
        {
            momo.cs.Environment.__hx_ctor_momo_cs_Environment(this);
        }

        public static void __hx_ctor_momo_cs_Environment(momo.cs.Environment __hx_this)
        {
        }

        public static string get_osVersion()
        {
            string @value = "UnknownOS";
            return @value;
        }

        public static bool get_isRunningOnWindows()
        {
            return string.Equals(get_osVersion(), "Windows");
        }

    }
}

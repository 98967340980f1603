using System;

namespace momo.cs._CsType
{
    /// <summary>
    /// Static helpers of the CsType abstract over System.Type.
    /// </summary>
    public sealed class CsType_Impl_
    {
        public static global::System.Type getType<T>(object obj)
        {
            return obj.GetType();
        }


        /// <summary>
        /// The type's name without its namespace.
        /// </summary>
        public static string getName<T>(global::System.Type this1)
        {
            return this1.Name;
        }


        public static bool equals<T1, T2>(object this1, object other)
        {
            return object.Equals(this1, other);
        }

    }
}

using System;

namespace momo.cs._Random
{
    /// <summary>
    /// Static helpers of the Random abstract over System.Random.
    /// </summary>
    public sealed class Random_Impl_
    {
        public static global::System.Random _new()
        {
            return new global::System.Random();
        }

    }
}

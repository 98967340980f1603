using System;

namespace momo.cs._CsByteArray
{
    /// <summary>
    /// Static helpers of the CsByteArray abstract over Bytes.
    /// </summary>
    public sealed class CsByteArray_Impl_
    {
        /// <summary>
        /// Each byte as an int from 0 to 255, in order.
        /// </summary>
        public static global::Array<int> toArray(global::haxe.io.Bytes this1)
        {
            global::Array<int> result = new global::Array<int>();
            for (int i = 0; i < this1.length; i++)
            {
                result.push(this1.b[i]);
            }

            return result;
        }

    }
}

using System;

namespace momo.cs._CsQueue
{
    /// <summary>
    /// Static helpers of the CsQueue abstract over Array: first in, first out.
    /// </summary>
    public sealed class CsQueue_Impl_
    {
        /// <summary>
        /// A new queue holding the given items in order; capacity is only a size hint.
        /// </summary>
        public static global::Array<T> _new<T>(global::Array<T> collection, global::haxe.lang.Null<int> capacity)
        {
            return ( (( collection != null )) ? (collection.copy()) : (new global::Array<T>()) );
        }

    }
}

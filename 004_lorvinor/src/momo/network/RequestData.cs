/*
 * Request data of the network layer that can be turned into a string.
 */
using haxe.lang;

namespace momo.network
{
    public interface RequestData : IHxObject
    {
        string toString();
    }
}

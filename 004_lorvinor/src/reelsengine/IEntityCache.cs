/*
 * Entity grid keyed by reel and line index, plus a getter for one reel's entities as an array.
 */
using Evtero.Entities;

namespace reelsengine
{
    public interface IEntityCache : haxe.lang.IHxObject
    {
        Entity __get_2(int reelIndex, int lineIndex);
        Entity __set(int reelIndex, int lineIndex, Entity value);
        Array<object> __get_1(int reelIndex);
    }
}

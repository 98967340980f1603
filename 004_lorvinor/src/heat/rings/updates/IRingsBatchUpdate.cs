/*
 * Hands out the next updates taken from a batch of rings updates.
 */
using haxe.lang;
using System;

namespace heat.rings.updates
{
    public interface IRingsBatchUpdate : IHxObject
    {
        Array<object> getNextUpdatesFromBatch();
    }
}

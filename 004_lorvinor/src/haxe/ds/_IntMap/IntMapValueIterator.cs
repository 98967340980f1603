/*
 * Non-generic face of the IntMap value iterator, exposing its cast and hasNext.
 */
using haxe.lang;

namespace haxe.ds._IntMap
{
    [GenericInterface(typeof(IntMapValueIterator<object>))]
    public interface IntMapValueIterator : IHxObject, IGenericObject
    {
        object haxe_ds__IntMap_IntMapValueIterator_cast<T_c>();
        bool hasNext();
    }
}

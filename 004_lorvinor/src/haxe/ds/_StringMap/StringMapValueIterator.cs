/*
 * Non-generic face of the StringMap value iterator, exposing its cast and hasNext.
 */
using haxe.lang;

namespace haxe.ds._StringMap
{
    [GenericInterface(typeof(StringMapValueIterator<object>))]
    public interface StringMapValueIterator : IHxObject, IGenericObject
    {
        object haxe_ds__StringMap_StringMapValueIterator_cast<T_c>();
        bool hasNext();
    }
}

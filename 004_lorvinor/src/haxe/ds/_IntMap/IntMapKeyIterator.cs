/*
 * Non-generic face of the IntMap key iterator, which yields int keys through hasNext and next.
 */
using haxe.lang;

namespace haxe.ds._IntMap
{
    [GenericInterface(typeof(IntMapKeyIterator<object>))]
    public interface IntMapKeyIterator : IHxObject, IGenericObject
    {
        object haxe_ds__IntMap_IntMapKeyIterator_cast<T_c>();
        bool hasNext();
        int next();
    }
}

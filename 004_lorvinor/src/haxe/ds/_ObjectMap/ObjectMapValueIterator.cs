/*
 * Non-generic face of the ObjectMap value iterator, exposing its cast to other type arguments and
 * hasNext.
 */
using haxe.lang;

namespace haxe.ds._ObjectMap
{
    [GenericInterface(typeof(ObjectMapValueIterator<object, object>))]
    public interface ObjectMapValueIterator : IHxObject, IGenericObject
    {
        object haxe_ds__ObjectMap_ObjectMapValueIterator_cast<K_c, T_c>();
        bool hasNext();
    }
}

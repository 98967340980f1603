/*
 * Non-generic face of the ObjectMap key iterator, exposing its cast to other type arguments and
 * hasNext.
 */
using haxe.lang;

namespace haxe.ds._ObjectMap
{
    [GenericInterface(typeof(ObjectMapKeyIterator<object, object>))]
    public interface ObjectMapKeyIterator : IHxObject, IGenericObject
    {
        object haxe_ds__ObjectMap_ObjectMapKeyIterator_cast<T_c, V_c>();
        bool hasNext();
    }
}

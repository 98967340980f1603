/*
 * Non-generic face of the StringMap key iterator; keys are strings, so next is typed here as well.
 */
using haxe.lang;

namespace haxe.ds._StringMap
{
    [GenericInterface(typeof(StringMapKeyIterator<object>))]
    public interface StringMapKeyIterator : IHxObject, IGenericObject
    {
        object haxe_ds__StringMap_StringMapKeyIterator_cast<T_c>();
        bool hasNext();
        string next();
    }
}

/*
 * Non-generic face of KeyValuePair, which can be cast to other key and value types.
 */
using haxe.lang;

namespace momo.lang
{
    [GenericInterface(typeof(KeyValuePair<object, object>))]
    public interface KeyValuePair : IHxObject, IGenericObject
    {
        object momo_lang_KeyValuePair_cast<TKey_c, TValue_c>();
    }
}

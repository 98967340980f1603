/*
 * Non-generic face of ClassMap, which can be cast as itself or as an IMap, with key and value
 * iterators and a string form.
 */
using haxe.lang;

namespace momo.utils
{
    [GenericInterface(typeof(ClassMap<object, object>))]
    public interface ClassMap : IHxObject, IGenericObject
    {
        object momo_utils_ClassMap_cast<K_c, V_c>();

        object haxe_IMap_cast<K_c, V_c>();

        object keys();

        object iterator();

        string toString();
    }
}

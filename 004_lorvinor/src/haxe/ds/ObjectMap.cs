/*
 * Non-generic face of ObjectMap, whose cast methods hand the map back typed for other key and
 * value type arguments.
 */
using haxe.lang;

namespace haxe.ds
{
    [GenericInterface(typeof(ObjectMap<object, object>))]
    public interface ObjectMap : IHxObject, IGenericObject
    {
        object haxe_ds_ObjectMap_cast<K_c, V_c>();
        object haxe_IMap_cast<K_c, V_c>();
        void resize(int newNBuckets);
        object keys();
        object iterator();
        string toString();
    }
}

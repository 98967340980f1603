/*
 * Non-generic face of the generic StringMap: lookup, existence test and removal by string key, key
 * and value iterators, and casts to other value types or to IMap.
 */
using haxe.lang;

namespace haxe.ds
{
    [GenericInterface(typeof(StringMap<object>))]
    public interface StringMap : IHxObject, IGenericObject
    {
        object haxe_ds_StringMap_cast<T_c>();
        object haxe_IMap_cast<K_c, V_c>();
        int lookup(string key);
        void resize(int newNBuckets);
        bool exists(string key);
        bool remove(string key);
        object keys();
        object iterator();
        string toString();
    }
}

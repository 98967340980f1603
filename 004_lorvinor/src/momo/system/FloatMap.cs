using haxe.lang;

namespace momo.system
{
    [GenericInterface(typeof(FloatMap<object>))]
    public interface FloatMap : IHxObject, IGenericObject
    {
        object momo_system_FloatMap_cast<T_c>();

        object haxe_IMap_cast<K_c, V_c>();

        /// <summary>
        /// Keys are doubles, so entries are found only with the exact same value.
        /// </summary>
        bool exists(double key);

        bool remove(double key);

        object keys();

        object iterator();

        string toString();
    }
}

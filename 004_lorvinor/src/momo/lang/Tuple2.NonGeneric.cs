/*
 * Non-generic face of Tuple2, which can be cast to other type arguments.
 */
using haxe.lang;

namespace momo.lang
{
    [GenericInterface(typeof(Tuple2<object, object>))]
    public interface Tuple2 : IHxObject, IGenericObject
    {
        object momo_lang_Tuple2_cast<T1_c, T2_c>();
    }
}

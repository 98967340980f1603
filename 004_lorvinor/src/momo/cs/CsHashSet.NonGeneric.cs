/*
 * Non-generic face of CsHashSet, which can be cast as a set or as an equality comparer and can be
 * iterated.
 */
using haxe.lang;

namespace momo.cs
{
    [GenericInterface(typeof(CsHashSet<object>))]
    public interface CsHashSet : IHxObject, IGenericObject
    {
        object momo_cs_CsHashSet_cast<T_c>();

        object momo_IEqualityComparer_cast<T_c>();

        object iterator();
    }
}

/*
 * Non-generic face of CsCustomSet, which can be cast to other element types.
 */
using haxe.lang;

namespace momo.cs
{
    [GenericInterface(typeof(CsCustomSet<object>))]
    public interface CsCustomSet : IHxObject, IGenericObject
    {
        object momo_cs_CsCustomSet_cast<T_c>();
    }
}

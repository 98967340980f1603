/*
 * Non-generic face of CsArraySegment, which can be cast to other element types.
 */
using haxe.lang;

namespace momo.cs
{
    [GenericInterface(typeof(CsArraySegment<object>))]
    public interface CsArraySegment : IHxObject, IGenericObject
    {
        object momo_cs_CsArraySegment_cast<T_c>();
    }
}

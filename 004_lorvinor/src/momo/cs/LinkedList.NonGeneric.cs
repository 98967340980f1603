/*
 * Non-generic face of LinkedList, which can be cast to other element types.
 */
using haxe.lang;

namespace momo.cs
{
    [GenericInterface(typeof(LinkedList<object>))]
    public interface LinkedList : IHxObject, IGenericObject
    {
        object momo_cs_LinkedList_cast<T_c>();
    }
}

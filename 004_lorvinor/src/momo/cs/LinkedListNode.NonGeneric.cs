/*
 * Non-generic face of LinkedListNode, which can be cast to other element types.
 */
using haxe.lang;

namespace momo.cs
{
    [GenericInterface(typeof(LinkedListNode<object>))]
    public interface LinkedListNode : IHxObject, IGenericObject
    {
        object momo_cs_LinkedListNode_cast<T_c>();
    }
}

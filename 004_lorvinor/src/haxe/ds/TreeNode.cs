/*
 * Non-generic face of TreeNode, which can be cast to other key and value types.
 */
using haxe.lang;

namespace haxe.ds
{
    [GenericInterface(typeof(TreeNode<object, object>))]
    public interface TreeNode : IHxObject, IGenericObject
    {
        object haxe_ds_TreeNode_cast<K_c, V_c>();
        string toString();
    }
}

/*
 * Non-generic views of Haxe's balanced-tree, enum-value and integer maps. Each is bound through
 * GenericInterface to its generic class and exposes cast methods to other type arguments.
 * EnumValueMap extends BalancedTree and adds comparison of enum arguments. IntMap exposes its
 * bucket lookup and resize alongside exists and remove.
 */
namespace haxe.ds
{
	[global::haxe.lang.GenericInterface(typeof(global::haxe.ds.BalancedTree<object, object>))]
	public interface BalancedTree : global::haxe.lang.IHxObject, global::haxe.lang.IGenericObject
	{
		object haxe_ds_BalancedTree_cast<K_c, V_c>();
		
		object iterator();
		
		object keys();
		
		string toString();
		
	}
	
	[global::haxe.lang.GenericInterface(typeof(global::haxe.ds.EnumValueMap<object, object>))]
	public interface EnumValueMap : global::haxe.lang.IHxObject, global::haxe.ds.BalancedTree, global::haxe.lang.IGenericObject
	{
		object haxe_ds_EnumValueMap_cast<K_c, V_c>();
		
		object haxe_IMap_cast<K_c, V_c>();
		
		/// <summary>
		/// Declared with new because EnumValueMap inherits a member with the same signature from
		/// BalancedTree.
		/// </summary>
		new object haxe_ds_BalancedTree_cast<K_c, V_c>();
		
		int compareArgs(global::Array a1, global::Array a2);
		
		int compareArg(object v1, object v2);
		
	}
	
	[global::haxe.lang.GenericInterface(typeof(global::haxe.ds.IntMap<object>))]
	public interface IntMap : global::haxe.lang.IHxObject, global::haxe.lang.IGenericObject
	{
		object haxe_ds_IntMap_cast<T_c>();
		
		object haxe_IMap_cast<K_c, V_c>();
		
		int lookup(int key);
		
		bool exists(int key);
		
		bool @remove(int key);
		
		void resize(int newNBuckets);
		
		object keys();
		
		object iterator();
		
		string toString();
		
	}
}

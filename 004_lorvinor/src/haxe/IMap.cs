/*
 * Haxe map contract split into a non-generic interface with key and value iteration and a generic
 * one that adds get, set, exists and remove.
 */
namespace haxe
{
	[global::haxe.lang.GenericInterface(typeof(global::haxe.IMap<object, object>))]
	public interface IMap : global::haxe.lang.IHxObject, global::haxe.lang.IGenericObject
	{
		object haxe_IMap_cast<K_c, V_c>();
		
		object keys();
		
		object iterator();
		
		string toString();
		
	}
	
	public interface IMap<K, V> : global::haxe.lang.IHxObject, global::haxe.IMap, global::haxe.lang.IGenericObject
	{
		global::haxe.lang.Null<V> @get(K k);
		
		void @set(K k, V v);
		
		bool exists(K k);
		
		bool @remove(K k);
		
	}
}

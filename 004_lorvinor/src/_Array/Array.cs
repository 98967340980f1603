/// <summary>
/// Non-generic view of the Haxe Array, bound to Array&lt;object&gt; by GenericInterface. It exposes
/// join, reverse, splice, iteration, indexing and a cast to another element type; ArrayIterator is
/// bound to its generic class the same way.
/// </summary>
[global::haxe.lang.GenericInterface(typeof(global::Array<object>))]
public interface Array : global::haxe.lang.IHxObject, global::haxe.lang.IGenericObject
{
	object Array_cast<T_c>();
	
	string join(string sep);
	
	void reverse();
	
	void spliceVoid(int pos, int len);
	
	string toString();
	
	object iterator();
	
	object this[int key]
	{
		get;
		set;
	}
	
}

namespace _Array
{
	[global::haxe.lang.GenericInterface(typeof(global::_Array.ArrayIterator<object>))]
	public interface ArrayIterator : global::haxe.lang.IHxObject, global::haxe.lang.IGenericObject
	{
		object _Array_ArrayIterator_cast<T_c>();
		
		bool hasNext();
		
	}
}

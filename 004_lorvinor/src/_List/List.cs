/// <summary>
/// Non-generic views of the Haxe List, its iterator and its node classes. Each is bound by
/// GenericInterface to the generic class over object and provides a cast method to other type
/// arguments.
/// </summary>
[global::haxe.lang.GenericInterface(typeof(global::List<object>))]
public interface List : global::haxe.lang.IHxObject, global::haxe.lang.IGenericObject
{
	object List_cast<T_c>();
	
	bool isEmpty();
	
}

namespace _List
{
	[global::haxe.lang.GenericInterface(typeof(global::_List.ListIterator<object>))]
	public interface ListIterator : global::haxe.lang.IHxObject, global::haxe.lang.IGenericObject
	{
		object _List_ListIterator_cast<T_c>();
		
		bool hasNext();
		
	}
	
	[global::haxe.lang.GenericInterface(typeof(global::_List.ListNode<object>))]
	public interface ListNode : global::haxe.lang.IHxObject, global::haxe.lang.IGenericObject
	{
		object _List_ListNode_cast<T_c>();
		
	}
}

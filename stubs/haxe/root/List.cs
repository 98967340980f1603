// Stand-in for Haxe's standard library (root List<T>, _List.ListNode<T>, _List.ListIterator<T>): a linked
// list; push adds at the front, add at the end, pop takes from the front.
public class List<T> : haxe.lang.HxObject, global::List
{
	/// <summary>
	/// This stub has only add, push, pop, remove, isEmpty and iterator; Haxe's List also offers
	/// first, last, clear, join, filter, map and toString, which are absent here.
	/// </summary>
	public _List.ListNode<T> h;

	public _List.ListNode<T> q;

	public int length;

	public List()
	{
	}

	public static global::List<T_c_c> __hx_cast<T_c_c>(global::List me)
	{
		return me == null ? null : (global::List<T_c_c>) me.List_cast<T_c_c>();
	}

	object global::List.List_cast<T_c>()
	{
		if (this is global::List<T_c>)
		{
			return this;
		}
		global::List<T_c> copy = new global::List<T_c>();
		for (_List.ListNode<T> n = this.h; n != null; n = n.next)
		{
			copy.@add(haxe.lang.Runtime.genericCast<T_c>(n.item));
		}
		return copy;
	}

	public void @add(T item)
	{
		_List.ListNode<T> node = new _List.ListNode<T>(item, null);
		if (this.q == null)
		{
			this.h = node;
		}
		else
		{
			this.q.next = node;
		}
		this.q = node;
		this.length++;
	}

	public void push(T item)
	{
		this.h = new _List.ListNode<T>(item, this.h);
		if (this.q == null)
		{
			this.q = this.h;
		}
		this.length++;
	}

	public haxe.lang.Null<T> pop()
	{
		if (this.h == null)
		{
			return default(haxe.lang.Null<T>);
		}
		T item = this.h.item;
		this.h = this.h.next;
		if (this.h == null)
		{
			this.q = null;
		}
		this.length--;
		return new haxe.lang.Null<T>(item, true);
	}

	/// <summary>
	/// Removes the first element equal to v.
	/// </summary>
	public bool @remove(T v)
	{
		_List.ListNode<T> prev = null;
		for (_List.ListNode<T> n = this.h; n != null; prev = n, n = n.next)
		{
			if (haxe.lang.Runtime.eq(n.item, v))
			{
				if (prev == null)
				{
					this.h = n.next;
				}
				else
				{
					prev.next = n.next;
				}
				if (this.q == n)
				{
					this.q = prev;
				}
				this.length--;
				return true;
			}
		}
		return false;
	}

	public bool isEmpty()
	{
		return this.h == null;
	}

	public _List.ListIterator<T> iterator()
	{
		return new _List.ListIterator<T>(this.h);
	}
}

namespace _List
{
	public class ListNode<T> : haxe.lang.HxObject, global::_List.ListNode
	{
		public T item;

		public ListNode<T> next;

		public ListNode(T item, ListNode<T> next)
		{
			this.item = item;
			this.next = next;
		}

		object global::_List.ListNode._List_ListNode_cast<T_c>()
		{
			return this is ListNode<T_c> ? (object) this : new ListNode<T_c>(haxe.lang.Runtime.genericCast<T_c>(this.item), null);
		}
	}

	public class ListIterator<T> : haxe.lang.HxObject, global::_List.ListIterator
	{
		public ListNode<T> head;

		public ListIterator(ListNode<T> head)
		{
			this.head = head;
		}

		object global::_List.ListIterator._List_ListIterator_cast<T_c>()
		{
			return this is ListIterator<T_c> ? (object) this : new ListIterator<T_c>((ListNode<T_c>) ((global::_List.ListNode) this.head)?._List_ListNode_cast<T_c>());
		}

		public bool hasNext()
		{
			return this.head != null;
		}

		public T next()
		{
			T item = this.head.item;
			this.head = this.head.next;
			return item;
		}
	}
}
